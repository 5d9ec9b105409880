/*
 * Sort combo box for music searches, built from the base's ReleaseSorts.
 */
namespace MSComboBox
{
    public class MusicSortCB : SortComboBox
    {
        public MusicSortCB() : base(ReleaseSorts) { }
    }
}
