/*
 * Names five search states: yet, doing, done, error and p_errow.
 */
namespace AmazonSearch
{
    public enum SearchState
    {
        yet, doing, done, error, p_errow
    }
}
