/*
 * Video games sort combo built from ReleaseSorts, best-selling entry preselected.
 */
namespace MSComboBox
{
    public class VideoGamesSortCB : SortComboBox
    {
        public VideoGamesSortCB() : base(ReleaseSorts) { }
    }
}
