using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AmazonSearch.Tests
{
    // Runs the program once per test run as Program.Main starts it, on its own UI thread, with
    // HOME, MONO_IOMAP and http_proxy from test.runsettings, and the stand-in servers in process.
    public static class App
    {
        // The shop-page stand-in listens where http_proxy points; mail lands beside the data.
        public static readonly int PagesPort = new Uri(Environment.GetEnvironmentVariable("http_proxy")).Port;
        public static readonly string MailDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "mail");
        public static int SmtpPort;
        public static AmazonSearchMainPanel Main;
        static readonly object gate = new object();

        public static string DataDir
        {
            get
            {
                // The program's own folder name, as Program.cs keeps it.
                string name = (string)typeof(AmazonSearchMainPanel).Assembly.GetType("AmazonSearch.Program")
                    .GetField("strAppConstName", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), name);
            }
        }

        public static void Start()
        {
            lock (gate)
            {
                if (Main != null) return;
                if (Directory.Exists(DataDir)) Directory.Delete(DataDir, true);
                if (Directory.Exists(MailDir)) Directory.Delete(MailDir, true);
                Directory.CreateDirectory(MailDir);
                Stubs.ShopPages.Start(PagesPort);
                SmtpPort = ((System.Net.IPEndPoint)Stubs.SmtpSink.Start(0, MailDir).LocalEndpoint).Port;
                var t = new Thread(() =>
                    typeof(AmazonSearchMainPanel).Assembly.GetType("AmazonSearch.Program")
                        .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
                t.SetApartmentState(ApartmentState.STA);
                t.IsBackground = true;
                t.Start();
                var until = DateTime.Now.AddSeconds(60);
                while (Main == null && DateTime.Now < until)
                {
                    Thread.Sleep(200);
                    var f = Application.OpenForms.OfType<AmazonSearchMainPanel>().FirstOrDefault();
                    if (f != null && f.IsHandleCreated && f.Visible) Main = f;
                }
                Assert.NotNull(Main);
            }
        }

        // Runs f on the UI thread and waits for it, at most 60 s: a UI thread held by a dialog
        // nobody answers fails the test instead of hanging the run.
        public static T Ui<T>(Func<T> f)
        {
            Start();
            if (!Main.InvokeRequired) return f(); // a Ui call inside a Ui call, as Invoke ran it
            IAsyncResult r = Main.BeginInvoke(f);
            Assert.True(r.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(60)), "timed out");
            return (T)Main.EndInvoke(r);
        }

        public static void Ui(Action a) { Ui(() => { a(); return 0; }); }

        // Runs a on the UI thread without waiting, for actions that open a modal dialog.
        public static void UiAsync(Action a) { Start(); Main.BeginInvoke(a); }

        public static T Get<T>(object o, string field) { return (T)Field(o, field).GetValue(o); }

        // A value given as a string is parsed when the field is an enum (private ones included).
        public static void Set(object o, string field, object value)
        {
            FieldInfo f = Field(o, field);
            f.SetValue(o, f.FieldType.IsEnum && value is string ? Enum.Parse(f.FieldType, (string)value) : value);
        }

        static FieldInfo Field(object o, string field)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f;
            }
            throw new MissingFieldException(o.GetType().Name, field);
        }

        public static object Call(object o, string method, params object[] args)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (m != null) return m.Invoke(o, args);
            }
            throw new MissingMethodException(o.GetType().Name, method);
        }

        // Clicks without blocking on a modal dialog the click may open: returns when the click is
        // done or a dialog is showing.
        public static void Click(object o, string button) { Do(() => Get<Button>(o, button).PerformClick()); }

        public static void Do(Action a)
        {
            Start();
            var r = Main.BeginInvoke(a);
            var until = DateTime.Now.AddSeconds(60);
            while (!r.IsCompleted && !Ui(() => Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible)))
            {
                Assert.True(DateTime.Now < until, "timed out");
                Thread.Sleep(50);
            }
        }

        public static void WaitUntil(Func<bool> done, int seconds = 30)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (!Ui(done))
            {
                Assert.True(DateTime.Now < until, "timed out");
                Thread.Sleep(100);
            }
        }

        // Waits for a modal dialog (a message box or form) other than the main window, returns its
        // text, and closes it with the given answer.
        public static string Answer(DialogResult answer, int seconds = 20)
        {
            Form dlg = null;
            WaitUntil(() => (dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible)) != null, seconds);
            string shown = Ui(() =>
            {
                // A message box draws its text itself: read its string fields too.
                string text = dlg.Text + "|" + string.Join("|", dlg.Controls.Cast<Control>().Select(c => c.Text))
                    + "|" + string.Join("|", dlg.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(dlg)));
                dlg.DialogResult = answer;
                return text;
            });
            // The next action must not mistake this closing dialog for its own.
            WaitUntil(() => dlg.IsDisposed || !dlg.Visible, seconds);
            return shown;
        }
    }

    // The program starts before any test of the collection is compiled: under Mono, compiling a
    // method that reads Constant runs Constant's start-up code on the compiling thread.
    public class AppFixture
    {
        public AppFixture() { App.Start(); }
    }

    [CollectionDefinition("app", DisableParallelization = true)]
    public class AppCollection : ICollectionFixture<AppFixture> { }
}
