/*
 * Checks that starting the application writes Setting.set and the default search file, builds a
 * three-tab main window with its opening window, and seeds the search tree with a "New" folder.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static AmazonSearch.Tests.App;

namespace AmazonSearch.Tests
{
    [Collection("app")]
    public class StartTests
    {
        [Fact]
        public void J01_StartCreatesSettingsAndDefaultSearchFile()
        {
            Start();
            Assert.True(File.Exists(Path.Combine(DataDir, "Setting.set")));
            Assert.True(File.Exists(Path.Combine(DataDir, "U_SearchFileV35.ajex")));
            Assert.Equal(3, Ui(() => Get<TabControl>(Main, "tabControl1").TabCount));
            Assert.NotNull(Ui(() => Get<OpenningWindow>(Main, "_ow")));
            // Reads the names of the first root's children in the search tree.
            var tree = Ui(() => Get<TreeView>(Get<GsearchTreeView>(Main, "gsearchTreeView1"), "treeView1").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
            Assert.Contains("New", tree);
        }
    }
}
