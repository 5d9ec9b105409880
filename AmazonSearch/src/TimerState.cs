/*
 * Two timer states, Running or Stopped, with no other values defined.
 */
namespace AmazonSearch
{
    public enum TimerState
    {
        Running, Stopped
    }
}
