/*
 * Checks the engineering login and the register compare. A cancelled or wrong login leaves four
 * tabs and keeps the register-compare tab out; only a submitted wrong password hides bFindDevice.
 * The register compare is not on a shown tab, so it is driven by calling its handlers directly.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PowerCodeComparator.Tests
{
    public class EngineeringTests
    {
        /// <summary>
        /// Installs an answer for the login popup, then opens it through the menu inside Do, whose
        /// timer hands the modal dialog to OnDialog while the click blocks.
        /// </summary>
        static void Login(FormDriver d, string password, string button)
        {
            d.OnDialog = f =>
            {
                // Single assumes the popup has one text box and one button with the given text, as
                // PopupForm has.
                FormDriver.All(f).OfType<TextBox>().Single().Text = password;
                FormDriver.All(f).OfType<Button>().Single(b => b.Text == button).PerformClick();
            };
            d.Do(() => d.Get<ToolStripMenuItem>("engineeringLoginToolStripMenuItem").PerformClick());
        }

        [Fact]
        public void WrongPasswordKeepsTheRegisterCompareOut()
        {
            using (FormDriver d = new FormDriver())
            {
                TabControl tabs = d.Get<TabControl>("tabControl");
                Login(d, "password", "Cancel");
                Assert.Equal(4, tabs.TabPages.Count);
                Assert.True(d.Get<Button>("bFindDevice").Visible);

                Login(d, "password", "OK");
                Assert.Equal(4, tabs.TabPages.Count);
                Assert.DoesNotContain(d.Get<TabPage>("tabPage_compareReg"), tabs.TabPages.Cast<TabPage>());
                Assert.False(d.Get<Button>("bFindDevice").Visible);
            }
        }

        [Fact]
        public void RegisterCompareShowsTheDifferingRegisters()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Invoke("bLoadFile1_reg_Click", "XDPE15284C_base.txt");
                d.Invoke("bLoadFile2_reg_Click", "XDPE15284C_changed.txt");
                Assert.Empty(d.Messages);
                DataGridView grid = d.Get<DataGridView>("dataGridView_Compare_Reg");
                string[] red = grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Style.ForeColor == Color.Red)
                    .Select(r => r.Cells[0].Value + " " + r.Cells[1].Value + " " + r.Cells[2].Value).ToArray();
                Assert.Equal(new[] { "pmb0_frequency_switch 600 500", "pmb1_vout_command 230 240" }, red);
                Assert.Equal("(2 differences)", d.Get<TextBox>("tbNumDif_Reg").Text);

                d.Get<CheckBox>("cbEnAllFields_reg").Checked = true;
                Assert.Equal(2, grid.Rows.Count);

                // A file of another part is refused, with tbMsg1 shown and the grid cleared.
                d.Invoke("bLoadFile2_reg_Click", "XDPE19283B.txt");
                Assert.True(d.Get<TextBox>("tbMsg1").Visible);
                Assert.Empty(grid.Rows);

                // the same part without its Trim section has fewer registers
                File.WriteAllText(FormDriver.Sample("XDPE15284C_notrim.txt"), File.ReadAllText(FormDriver.Sample("XDPE15284C_changed.txt")).Replace("//XV0 Trim\n000 00000001 00000000 5A5A0001\n", ""));
                d.Invoke("bLoadFile2_reg_Click", "XDPE15284C_notrim.txt");
                // A register count mismatch raises no message box; it is reported in tbMsg1 with
                // an empty grid.
                Assert.Empty(d.Messages);
                Assert.True(d.Get<TextBox>("tbMsg1").Visible);
                Assert.Empty(grid.Rows);
            }
        }
    }
}
