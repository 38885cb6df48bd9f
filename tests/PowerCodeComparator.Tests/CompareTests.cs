/*
 * Compares two loaded files of the same part. The settings tab lists every setting and the address
 * tab every register, with differing values red and their count in the tbNumDif boxes. Ticking the
 * enable-all-fields box keeps only the differing rows. Files of different device types are refused
 * instead.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PowerCodeComparator.Tests
{
    public class CompareTests
    {
        /// <summary>
        /// Returns each red row as "first -&gt; second", taking the first file's value from the
        /// column left of valueColumn, in the grid's row order.
        /// </summary>
        static string[] RedRows(DataGridView grid, int valueColumn)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[valueColumn].Style.ForeColor == Color.Red)
                .Select(r => r.Cells[valueColumn - 1].Value + " -> " + r.Cells[valueColumn].Value).ToArray();
        }

        [Fact]
        public void SettingsCompareShowsTheDifferingSettingsRed()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Load("bLoadFile1", "XDPE15284C_base.txt");
                d.Load("bLoadFile2", "XDPE15284C_changed.txt");
                Assert.Empty(d.Messages);
                DataGridView grid = d.Get<DataGridView>("dataGridView2");
                // Unfiltered, the grid holds one row per setting decoded from the first file.
                Assert.Equal(d.Get<System.Collections.Generic.List<MiscClass.DataGridValue>>("DgFile1").Count, grid.Rows.Count);
                string[] red = RedRows(grid, 4);
                // Four rows differ, with the 600kHz to 500kHz change on two of them; the order is
                // the grid's.
                Assert.Equal(new[] { "600kHz -> 500kHz", "0.8984375Vdc -> 0.9375Vdc", "600kHz -> 500kHz", "0.8984V -> 0.9375V" }, red);
                Assert.Equal("(4 differences)", d.Get<TextBox>("tbNumDif").Text);
                Assert.True(d.Get<TextBox>("tbNumDif").Visible);

                d.Do(() => d.Get<CheckBox>("cbEnAllFields").Checked = true);
                // Filtering keeps the same red rows in the same order, and nothing else.
                Assert.Equal(4, grid.Rows.Count);
                Assert.Equal(red, RedRows(grid, 4));

                d.Click("bSaveResult");
                // Saving selects every cell of the grid.
                Assert.Equal(grid.Rows.Count * grid.Columns.Count, grid.SelectedCells.Count);
            }
        }

        [Fact]
        public void SameFileTwiceShowsNoDifference()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Load("bLoadFile1", "XDPE15284C_base.txt");
                d.Load("bLoadFile2", "XDPE15284C_base.txt");
                Assert.Empty(RedRows(d.Get<DataGridView>("dataGridView2"), 4));
                Assert.False(d.Get<TextBox>("tbNumDif").Visible);
            }
        }

        [Fact]
        public void AddressCompareShowsTheDifferingRegisters()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Load("bLoadFile1_add", "XDPE15284C_base.txt");
                d.Load("bLoadFile2_add", "XDPE15284C_changed.txt");
                Assert.Empty(d.Messages);
                DataGridView grid = d.Get<DataGridView>("dataGridView_Compare_Add");
                // Raw register values show without units; only two registers differ, column 2
                // against the first file's column 1.
                Assert.Equal(new[] { "600 -> 500", "230 -> 240" }, RedRows(grid, 2));
                Assert.Equal("(2 differences)", d.Get<TextBox>("tbNumDif_Add").Text);

                d.Do(() => d.Get<CheckBox>("cbEnAllFields_add").Checked = true);
                Assert.Equal(2, grid.Rows.Count);
            }
        }

        [Fact]
        public void DevicesOfDifferentTypesAreNotCompared()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Load("bLoadFile1", "XDPE15284C_base.txt");
                d.Load("bLoadFile2", "XDPE19283B.txt");
                // Exactly one message box appears, and the settings grid stays empty.
                Assert.Equal(new[] { "Device Mismatch: Incompatible configuration files cannot be compared." }, d.Messages);
                Assert.Empty(d.Get<DataGridView>("dataGridView2").Rows);

                d.Load("bLoadFile1_add", "XDPE15284C_base.txt");
                d.Load("bLoadFile2_add", "XDPE19283B.txt");
                // The address tab reports the mismatch in its tbMsg_add box.
                Assert.True(d.Get<TextBox>("tbMsg_add").Visible);
                Assert.Empty(d.Get<DataGridView>("dataGridView_Compare_Add").Rows);
            }
        }
    }
}
