/*
 * Two view modes; small is first, so it is the enum's default.
 */
namespace AmazonSearch
{
    public enum CustomerViewMode
    {
        small, big
    }
}
