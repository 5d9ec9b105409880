/*
 * Picks which settings panel WatchChangingBig shows: IL_MODE or IS_MODE.
 */
namespace AmazonSearch
{
    public enum WatchChangeingMode
    {
        IL_MODE, IS_MODE
    }
}
