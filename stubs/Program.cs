// The stubs exe: runs the stand-in servers that must be separate processes (see README).
namespace Stubs
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            args = ShopPages.Run(args);
            if (args.Length > 0 && args[0] == "smtp") SmtpSink.Run(args);
        }
    }
}
