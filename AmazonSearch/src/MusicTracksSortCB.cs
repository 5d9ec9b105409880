/*
 * Sort combo box for track searches, offering forward and reversed title order.
 */
namespace MSComboBox
{
    // 曲名検索の並べ替え（曲名順のみ）
    public class MusicTracksSortCB : SortComboBox
    {
        public MusicTracksSortCB() : base(new string[] { "タイトル順", "titlerank", "タイトルの逆順", "-titlerank" }) { }
    }
}
