/*
 * Holds two strings fixed at construction, exposing them through getter-only properties without
 * null checks.
 */
namespace AmazonSearch
{
    /// <summary>
    /// A pair of strings.
    /// </summary>
    public class TowStrings
    {
        /// <summary>
        /// Only the constructor assigns these, so a pair never changes afterwards.
        /// </summary>
        private string _first;
        private string _second;

        public TowStrings(string first, string second)
        {
            _first = first;
            _second = second;
        }

        public string First
        {
            get
            {
                return _first;
            }
        }

        public string Second
        {
            get
            {
                return _second;
            }
        }
    }
}
