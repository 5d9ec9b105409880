/*
 * Flattens the discs' track lists into one line per track and shows them in an
 * ItemPanelForStringsOver3Long headed 曲目.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AmazonProductAdvtApi;

namespace AmazonSearch
{
    /// <summary>
    /// 曲目。ディスク番号-曲番号と曲名を１行ずつ並べる。
    /// </summary>
    class GItemInfoOfTracks : GItemInfo
    {
        private TracksDisc[] _discs;

        public GItemInfoOfTracks(TracksDisc[] discs, Control container, double sortPriority, MainControl mainControl)
            : base(container, sortPriority, mainControl)
        {
            _discs = discs;
        }

        public override UserControl GetUserControlPanel()
        {
            List<string> lines = new List<string>();
            foreach (TracksDisc disc in _discs)
            {
                // A null disc, or a disc with no track list, adds no lines; a null _discs array
                // would fail at the foreach.
                if (disc == null || disc.Track == null) continue;
                foreach (var track in disc.Track)
                {
                    // For example, disc 2, track 5, "Song" gives "2-5 Song".
                    lines.Add(disc.Number + "-" + track.Number + " " + track.Value);
                }
            }
            return new ItemPanelForStringsOver3Long("曲目", lines.ToArray());
        }
    }
}
