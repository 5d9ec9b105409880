/*
 * Edits the music part of a search condition with a sort combo box and artist and label text
 * boxes. MakeUpGRequestInOrder writes the boxes into a GSearchCondition's request, and
 * ShowConditionOnPanel fills them back from one. Clear resets them. RememberStateOfThisTime takes
 * a snapshot that IsChangedSinceThatTime later compares against, so the snapshot must be taken
 * first. MakeUpName appends a short text form of the condition to a caller's builder.
 */
using System.Text;
using System.Windows.Forms;

namespace AmazonSearch
{
    public partial class MusicConditionPanel : UserControl, IMakeUpGRequestInOrderAble,
        IShowConditonOnPanelBasedOnGsearchConditionable, IClearable, IRememberStateOfThisTime, IsChangeSinceThatTime, ImakeUpNamable,
        ResisterSearchReviseMainPanelable
    {
        /// <summary>
        /// Snapshot fields written by RememberStateOfThisTime and read only by
        /// IsChangedSinceThatTime.
        /// </summary>
        private int _sortIndex;
        private string _artist;
        private string _label;
        /// <summary>
        /// Null until ResisterSearchReviseMainPanel is called; getSRMP returns whatever was stored.
        /// </summary>
        private SearchReviseMainPanel _searchReviseMainPanel;

        public MusicConditionPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An empty box writes nothing, so a value already on the request stays, and the fill flag
        /// is only ever set true here, never reset; artist "A" with an empty label sets Artist and
        /// the flag and leaves MusicLabel untouched.
        /// </summary>
        void IMakeUpGRequestInOrderAble.MakeUpGRequestInOrder(GSearchCondition gSearchCondition)
        {
            // The sort is always copied; a non-empty artist or label marks the condition as filled.
            gSearchCondition.ISRequest.Sort = this.musicSortCB1.SortParameter;
            if (this.textBoxArtist.Text != "")
            {
                gSearchCondition.ISRequest.Artist = this.textBoxArtist.Text;
                gSearchCondition.SearchOrLookUpConditionFilFulled = true;
            }
            if (this.textBoxMusicLabel.Text != "")
            {
                gSearchCondition.ISRequest.MusicLabel = this.textBoxMusicLabel.Text;
                gSearchCondition.SearchOrLookUpConditionFilFulled = true;
            }
        }

        void IShowConditonOnPanelBasedOnGsearchConditionable.ShowConditionOnPanel(GSearchCondition gSearchCondition)
        {
            this.musicSortCB1.SetSortSelected(gSearchCondition.ISRequest.Sort);
            // A null artist or label shows as an empty box, which MakeUpGRequestInOrder then
            // treats as unset.
            this.textBoxArtist.Text = gSearchCondition.ISRequest.Artist != null ? gSearchCondition.ISRequest.Artist : "";
            this.textBoxMusicLabel.Text = gSearchCondition.ISRequest.MusicLabel != null ? gSearchCondition.ISRequest.MusicLabel : "";
        }

        public void Clear()
        {
            // Index 0 selects the first sort entry.
            this.musicSortCB1.SelectedIndex = 0;
            this.textBoxArtist.Text = "";
            this.textBoxMusicLabel.Text = "";
        }

        public void RememberStateOfThisTime()
        {
            this._sortIndex = this.musicSortCB1.SelectedIndex;
            this._artist = this.textBoxArtist.Text;
            this._label = this.textBoxMusicLabel.Text;
        }

        public bool IsChangedSinceThatTime()
        {
            // Any one of the three differing counts as a change; the strings are compared by exact
            // value.
            if (this._sortIndex == this.musicSortCB1.SelectedIndex
                && this._artist == this.textBoxArtist.Text
                && this._label == this.textBoxMusicLabel.Text)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// With sort parameter S, artist "A" and an empty label, this appends "&lt;S&gt;[A]"; an
        /// empty box adds no brackets.
        /// </summary>
        public void MakeUpName(StringBuilder sb)
        {
            // The artist comes before the label: "<s>[artist][label]".
            sb.Append("<" + this.musicSortCB1.SortParameter + ">");
            if (this.textBoxArtist.Text.Length > 0)
            {
                sb.Append("[" + this.textBoxArtist.Text + "]");
            }
            if (this.textBoxMusicLabel.Text.Length > 0)
            {
                sb.Append("[" + this.textBoxMusicLabel.Text + "]");
            }
        }

        public void ResisterSearchReviseMainPanel(SearchReviseMainPanel SRMP)
        {
            this._searchReviseMainPanel = SRMP;
        }

        public SearchReviseMainPanel getSRMP()
        {
            return this._searchReviseMainPanel;
        }
    }
}
