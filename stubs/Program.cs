// The stubs exe: runs the stand-in servers that must be separate processes (see README).
namespace Stubs
{
    public static class Program
    {
        public static void Main(string[] args)
        {
        }
    }
}
