/*
 * Searches registers by register name and by field name, pressing Enter by calling the text box's
 * private KeyDown handler. Each result row is read as its three columns joined by " | ". Field
 * names match regardless of case.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PowerCodeComparator.Tests
{
    public class FindRegisterTests
    {
        static string[] Search(FormDriver d, string textBox, string text)
        {
            // Show brings the text box's tab to the front first.
            d.Show<TextBox>(textBox).Text = text;
            // The handler name is the text box name plus "_KeyDown", so renaming either breaks the
            // lookup.
            PressEnter(d, textBox + "_KeyDown");
            return d.Get<DataGridView>("dataGridViewFindRegister").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[0].Value + " | " + r.Cells[1].Value + " | " + r.Cells[2].Value).ToArray();
        }

        static void PressEnter(FormDriver d, string handler)
        {
            typeof(FormMain).GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(d.Form, new object[] { d.Form, new KeyEventArgs(Keys.Return) });
        }

        [Fact]
        public void SearchesByRegisterNameAndByFieldName()
        {
            using (FormDriver d = new FormDriver())
            {
                string[] byRegister = Search(d, "tboxRegName", "pmb1_vout_command");
                Assert.Contains("pmb1_vout_command | PMBus | (0x21)VOUT_COMMAND", byRegister);
                // Each row starting with the name followed by " |" means the register name matches
                // exactly, not just as a prefix.
                Assert.All(byRegister, row => Assert.StartsWith("pmb1_vout_command |", row));

                string[] byField = Search(d, "tboxFieldName", "switching FREQUENCY");
                Assert.Contains("pmb0_frequency_switch | Basic Controller Settings | Switching Frequency", byField);
                Assert.All(byField, row => Assert.Contains("switching frequency", row.ToLower()));

                Assert.Empty(Search(d, "tboxRegName", "no_such_register"));
            }
        }
    }
}
