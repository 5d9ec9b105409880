/*
 * Implementers are handed a CWControl through ResistCWControl, called by outside code.
 */
namespace AmazonSearch
{
    //CWControlへの参照を受け取る。
    public interface IResisterCwControlable
    {
        void ResistCWControl(CWControl cwControl);
    }
}
