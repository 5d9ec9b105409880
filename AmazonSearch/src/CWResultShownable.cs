/*
 * Declares the hook through which a result panel receives its CWControl.
 */
namespace AmazonSearch
{
    //観察結果を表示するパネル。
    public interface CWResultShownable
    {
        void ResistCWControl(CWControl cwControl);
    }
}
