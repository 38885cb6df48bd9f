/*
 * Checks the rules checker. Loading a file on the checker tab paints a row red where a value
 * breaks a rule, with the file's value in column 3 and the rule's value in column 4. Ticking
 * cbChecker keeps only the red rows. Which rules apply depends on the part number and on each
 * loop's protocol.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PowerCodeComparator.Tests
{
    public class CheckerTests
    {
        /// <summary>
        /// Finds the row by register name in column 2; Single throws if the name is missing or
        /// appears twice, so each lookup also checks that the name is unique.
        /// </summary>
        static DataGridViewRow Row(DataGridView grid, string register)
        {
            return grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[2].Value == register);
        }

        [Fact]
        public void BrokenRulesAreRedWithTheRulesValue()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Load("bLoadFile1_config", "XDPE15284C_rules.txt");
                // Messages collects every message box the load raised, so an empty list means the
                // file loaded without errors.
                Assert.Empty(d.Messages);
                DataGridView grid = d.Get<DataGridView>("dataGridView_config");

                DataGridViewRow vinSource = Row(grid, "tsen_vin_src_sel");
                Assert.Equal(Color.Red, vinSource.Cells[2].Style.ForeColor);
                // The file's value is text and the rule's value is a number, and Assert.Equal
                // compares the boxed types too, so "0" and 1 must keep these types.
                Assert.Equal("0", vinSource.Cells[3].Value);
                Assert.Equal(1, vinSource.Cells[4].Value);
                DataGridViewRow size = Row(grid, "fw_config_size");
                Assert.Equal(Color.Red, size.Cells[2].Style.ForeColor);
                Assert.Equal(104, size.Cells[4].Value);
                DataGridViewRow watchdog = Row(grid, "wtchdgcfg");
                // The watchdog field has a rule (25) but meets it, so it stays uncolored and is
                // dropped by the filter below.
                Assert.NotEqual(Color.Red, watchdog.Cells[2].Style.ForeColor);
                Assert.Equal(25, watchdog.Cells[4].Value);
                // Counted before filtering so the filtered grid can be checked to hold exactly the
                // red rows.
                int red = grid.Rows.Cast<DataGridViewRow>().Count(r => r.Cells[2].Style.ForeColor == Color.Red);

                d.Do(() => d.Get<CheckBox>("cbChecker").Checked = true);
                Assert.Equal(red, grid.Rows.Count);
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(Color.Red, r.Cells[2].Style.ForeColor));
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[2].Value == "fw_config_size");
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[2].Value == "wtchdgcfg");
                Assert.True(d.Get<Button>("bSaveResult_checker").Enabled);
            }
        }

        [Fact]
        public void RulesFollowThePartAndItsLoopPersonality()
        {
            using (FormDriver d = new FormDriver())
            {
                // SVID rules (the watchdog) apply to the SVID part, not to the SVI3 part
                d.Load("bLoadFile1_config", "XDPE15284C_base.txt");
                Assert.Contains(d.Get<DataGridView>("dataGridView_config").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[2].Value == "wtchdgcfg");
                d.Load("bLoadFile1_config", "XDPE19283B.txt");
                Assert.Empty(d.Messages);
                Assert.DoesNotContain(d.Get<DataGridView>("dataGridView_config").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[2].Value == "wtchdgcfg");

                // the XDPE192A3 rules come right after rules for XDPE192C3, and are not its rules
                File.WriteAllText(FormDriver.Sample("XDPE192C3B.txt"), File.ReadAllText(FormDriver.Sample("XDPE19283B.txt")).Replace("XDPE19283B", "XDPE192C3B"));
                // The renamed copy differs from XDPE19283B only in its part name, so any change in
                // the rows comes from the rules picked for that name.
                d.Load("bLoadFile1_config", "XDPE192C3B.txt");
                Assert.Empty(d.Messages);
                Assert.Contains(d.Get<DataGridView>("dataGridView_config").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[2].Value == "tlm0_iin_hs_telem_gain_man");
                // The first name must appear and this one must not, so reading the XDPE192C3 rules
                // stops before the next part's block.
                Assert.DoesNotContain(d.Get<DataGridView>("dataGridView_config").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[2].Value == "fw_config_gpio_config_reset_select");
            }
        }

        [Fact]
        public void ExpectationsFollowTheirOwnLoopAndUnit()
        {
            using (FormDriver d = new FormDriver())
            {
                // LoopA VR13, LoopB IMVP9.1; FATR frequencies out of order on LoopA
                d.Load("bLoadFile1_config", "XDPE15284C_decode.txt");
                Assert.Empty(d.Messages);
                DataGridView grid = d.Get<DataGridView>("dataGridView_config");
                // svid0 and svid1 follow LoopA and LoopB, so the expected value in column 4
                // differs with each loop's protocol, and only LoopB's file value breaks its
                // expectation.
                Assert.Equal("0", Row(grid, "svid0_ps4_alert_clr_en").Cells[4].Value);
                Assert.Equal("1", Row(grid, "svid1_ps4_alert_clr_en").Cells[4].Value);
                Assert.Equal(Color.Red, Row(grid, "svid1_ps4_alert_clr_en").Cells[2].Style.ForeColor);
                // Several rows share this description, so the loop and the text in column 5 pick
                // the one; its value is shown with the Hz unit.
                DataGridViewRow autoPhasing = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[1].Value as string == "LoopA"
                    && r.Cells[2].Value as string == "Disable Auto-Phasing (Frequency) larger than" && r.Cells[5].Value.ToString().StartsWith("PID Freq"));
                Assert.Equal("244.141Hz", autoPhasing.Cells[3].Value);
            }
        }
    }
}
