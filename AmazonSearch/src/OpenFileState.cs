/*
 * The four ways an attempt to open a data file can end.
 */
namespace AmazonSearch
{
    public enum OpenFileState
    {
        Sucess, FileNotExist, FileNotDb4oType, FileIsBroken
    }
}
