/*
 * Opens the main form through FormDriver and checks its startup state and the About and Exit menu
 * items. Each test disposes its own driver.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PowerCodeComparator.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithItsTabsAndNoRegisterCompare()
        {
            using (FormDriver d = new FormDriver())
            {
                Assert.True(d.Form.Visible);
                TabControl tabs = d.Get<TabControl>("tabControl");
                // The tab captions are compared in order. tabPage_compareReg exists as a form
                // field but must not be among the shown pages.
                Assert.Equal(new[] { "Settings Compare", "Register Compare by Address", "Configuration Check", "Find Register" },
                    tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.DoesNotContain(d.Get<TabPage>("tabPage_compareReg"), tabs.TabPages.Cast<TabPage>());
            }
        }

        [Fact]
        public void AboutShowsTheSupportedDevices()
        {
            using (FormDriver d = new FormDriver())
            {
                // About reports through the message list: exactly one message is expected, with a
                // fixed prefix, naming a supported part.
                d.Do(() => d.Get<ToolStripMenuItem>("aboutToolStripMenuItem").PerformClick());
                Assert.Single(d.Messages);
                Assert.StartsWith("About: Supported Devices:", d.Messages[0]);
                Assert.Contains("XDPE192C4B/C", d.Messages[0]);
            }
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Do(() => d.Get<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick());
                // After Exit the form is no longer visible.
                Assert.False(d.Form.Visible);
            }
        }
    }
}
