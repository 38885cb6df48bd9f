/*
 * Builds two side-by-side comparison grids: one for the dialog fields of the devices picked from
 * two loaded configuration files, and one for the register values of devices picked on the address
 * tab. Each load button copies its path into the shared filePath field and calls LoadPsf to fill a
 * device list. It then refills its combo box with "address - name" entries and selects the first
 * one. A selection change refreshes that side's data and rebuilds its grid; the settings tab calls
 * FillDialogFields before FillDataGrid, because the grid reads DgFile1, DgFile2 and the fault-size
 * fields that call writes. The checkbox handlers switch between showing every row and showing only
 * differing rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PowerCodeComparator
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Rebuilds dataGridView2 by pairing DgFile1 and DgFile2 entries by index. Its five columns
        /// are dialog name, loop, field name, file-1 value and file-2 value. With cbEnAllFields
        /// unchecked every pair gets a row; when checked, only pairs whose values differ are shown.
        /// numDif counts the differing pairs, leaving out the CRC field.
        /// </summary>
        private void FillDataGrid()
        {
            // groupStartRow marks the first row of the current dialog group, and gridRow is the
            // next free grid row in the differences-only mode.
            int groupStartRow = 0,
                gridRow = 0;
            // numDif is a form field, so it is reset on every rebuild. The label stays hidden
            // until a non-zero count is known.
            numDif = 0;
            tbNumDif.Visible = false;

            // A fault row must fit the taller value of the two files, so each height uses the
            // larger of the file-1 and file-2 sizes. For example, fp1Ssize1 = 3 and fp1Ssize2 = 5
            // give fsize1 = 5, so the "Fault1 Signal Output Pin" row becomes 16 * 5 = 80 pixels
            // high.
            int fsize1 = fp1Ssize1 > fp1Ssize2 ? fp1Ssize1 : fp1Ssize2;
            int fsize2 = fp2Ssize1 > fp2Ssize2 ? fp2Ssize1 : fp2Ssize2;
            // The mapping rows use the same rule with the map sizes of both files.
            int mapsize1 = fp1SmapSize1 > fp1SmapSize2 ? fp1SmapSize1 : fp1SmapSize2;
            int mapsize2 = fp2SmapSize1 > fp2SmapSize2 ? fp2SmapSize1 : fp2SmapSize2;

            // Clearing first makes the grid's row indexes start at zero again, which the Rows[i]
            // and Rows[gridRow] lookups below rely on.
            dataGridView2.Rows.Clear();
            bSaveResult.Enabled = false;

            try
            {
                // If either list is empty, nothing is built, the grid stays empty and saving stays
                // disabled.
                if (DgFile1.Count() > 0 && DgFile2.Count() > 0)
                {
                    tbMsg.Visible = false;
                    if (DeviceList1[cbSlaveAddress1.SelectedIndex].DeviceName == DeviceList2[cbSlaveAddress2.SelectedIndex].DeviceName ||
                        DeviceList1[cbSlaveAddress1.SelectedIndex].DeviceName != DeviceList2[cbSlaveAddress2.SelectedIndex].DeviceName)
                    {
                        // The loop runs to the length of the longer list. When the lengths differ,
                        // indexing past the end of the shorter one throws, and the catch below
                        // empties the grid.
                        for (int i = 0; i < DgFile1.Count() || i < DgFile2.Count(); i++)
                        {
                            if (!cbEnAllFields.Checked)
                            {
                                // In full mode exactly one row is added per index, so grid row i
                                // always belongs to list index i.
                                dataGridView2.Rows.Add("", "", "", "", "");

                                // Compare configuration file1 to configuration file2.
                                dataGridView2.Rows[i].Cells[0].Value = DgFile1[i].DlgName;
                                // The dialog name is shown only on the first row of a run with the
                                // same DlgName and Loop. groupStartRow holds the index of that first row.
                                if (i > 0)
                                {
                                    if (DgFile1[i].DlgName == DgFile1[groupStartRow].DlgName && DgFile1[i].Loop == DgFile1[groupStartRow].Loop)
                                    {
                                        dataGridView2.Rows[i].Cells[0].Value = "";
                                    }
                                    else
                                        groupStartRow = i;
                                }
                                dataGridView2.Rows[i].Cells[1].Value = DgFile1[i].Loop;
                                dataGridView2.Rows[i].Cells[2].Value = DgFile1[i].DlgFieldName;

                                // Only these four field names get a custom height of 16 pixels per
                                // line; every other row keeps the default height.
                                if ((string)dataGridView2.Rows[i].Cells[2].Value == "Fault1 Signal Output Pin")
                                {
                                    dataGridView2.Rows[i].Height = 16 * fsize1;
                                }
                                else if ((string)dataGridView2.Rows[i].Cells[2].Value == "Fault1 Signal Mapping")
                                {
                                    dataGridView2.Rows[i].Height = 16 * mapsize1;
                                }
                                else if ((string)dataGridView2.Rows[i].Cells[2].Value == "Fault2 Signal Output Pin")
                                {
                                    dataGridView2.Rows[i].Height = 16 * fsize2;
                                }
                                else if ((string)dataGridView2.Rows[i].Cells[2].Value == "Fault2 Signal Mapping")
                                {
                                    dataGridView2.Rows[i].Height = 16 * mapsize2;
                                }

                                dataGridView2.Rows[i].Cells[3].Value = DgFile1[i].Value;
                                dataGridView2.Rows[i].Cells[4].Value = DgFile2[i].Value;

                                if (DgFile1[i].Value != DgFile2[i].Value)
                                {
                                    // A differing CRC row is still coloured red but is not
                                    // counted, so the total shown excludes it.
                                    if (DgFile1[i].DlgFieldName != "CRC")
                                    {
                                        numDif++;
                                    }
                                    dataGridView2.Rows[i].Cells[2].Style = new DataGridViewCellStyle { ForeColor = Color.Red };
                                    dataGridView2.Rows[i].Cells[3].Style = new DataGridViewCellStyle { ForeColor = Color.Red };
                                    dataGridView2.Rows[i].Cells[4].Style = new DataGridViewCellStyle { ForeColor = Color.Red };
                                }
                                else
                                {
                                    // Matching rows set all five cells to black. Differing rows
                                    // recolour only the field and value cells, leaving the dialog
                                    // and loop cells at their default style.
                                    dataGridView2.Rows[i].Cells[0].Style = new DataGridViewCellStyle { ForeColor = Color.Black };
                                    dataGridView2.Rows[i].Cells[1].Style = new DataGridViewCellStyle { ForeColor = Color.Black };
                                    dataGridView2.Rows[i].Cells[2].Style = new DataGridViewCellStyle { ForeColor = Color.Black };
                                    dataGridView2.Rows[i].Cells[3].Style = new DataGridViewCellStyle { ForeColor = Color.Black };
                                    dataGridView2.Rows[i].Cells[4].Style = new DataGridViewCellStyle { ForeColor = Color.Black };
                                }
                            }
                            else
                            {
                                // Matching rows are skipped entirely. gridRow is therefore the next
                                // free grid row, separate from the list index i.
                                if (DgFile1[i].Value == DgFile2[i].Value)
                                {
                                    continue;
                                }
                                // The row is added before its cells are written so that
                                // Rows[gridRow] exists.
                                dataGridView2.Rows.Add("", "", "", "", "");
                                dataGridView2.Rows[gridRow].Cells[0].Value = DgFile1[i].DlgName;
                                if (gridRow > 0)
                                {
                                    // Unlike full mode, grouping here checks only against the
                                    // dialog-name cell of the group's first grid row, and Loop is
                                    // not compared.
                                    if ((object)DgFile1[i].DlgName == dataGridView2.Rows[groupStartRow].Cells[0].Value)
                                    {
                                        dataGridView2.Rows[gridRow].Cells[0].Value = "";
                                    }
                                    else
                                        groupStartRow = gridRow;
                                }
                                dataGridView2.Rows[gridRow].Cells[1].Value = DgFile1[i].Loop;
                                dataGridView2.Rows[gridRow].Cells[2].Value = DgFile1[i].DlgFieldName;
                                if ((string)dataGridView2.Rows[gridRow].Cells[2].Value == "Fault1 Signal Output Pin")
                                {
                                    dataGridView2.Rows[gridRow].Height = 16 * fsize1;
                                }
                                else if ((string)dataGridView2.Rows[gridRow].Cells[2].Value == "Fault1 Signal Mapping")
                                {
                                    dataGridView2.Rows[gridRow].Height = 16 * mapsize1;
                                }
                                else if ((string)dataGridView2.Rows[gridRow].Cells[2].Value == "Fault2 Signal Output Pin")
                                {
                                    dataGridView2.Rows[gridRow].Height = 16 * fsize2;
                                }
                                else if ((string)dataGridView2.Rows[gridRow].Cells[2].Value == "Fault2 Signal Mapping")
                                {
                                    dataGridView2.Rows[gridRow].Height = 16 * mapsize2;
                                }
                                dataGridView2.Rows[gridRow].Cells[3].Value = DgFile1[i].Value;
                                dataGridView2.Rows[gridRow].Cells[4].Value = DgFile2[i].Value;
                                // Only differing rows reach this point, so every non-CRC row adds
                                // exactly one to the count.
                                if (DgFile1[i].DlgFieldName != "CRC")
                                {
                                    numDif++;
                                }
                                dataGridView2.Rows[gridRow].Cells[2].Style = new DataGridViewCellStyle { ForeColor = Color.Red };
                                dataGridView2.Rows[gridRow].Cells[3].Style = new DataGridViewCellStyle { ForeColor = Color.Red };
                                dataGridView2.Rows[gridRow].Cells[4].Style = new DataGridViewCellStyle { ForeColor = Color.Red };
                                // gridRow advances only when a row is added, keeping grid indices
                                // dense.
                                gridRow++;
                            }
                        }
                    }
                    else
                    {
                        tbMsg.Visible = true;
                        bSaveResult.Enabled = false;
                    }
                    // Saving needs at least one row. In differences-only mode, two identical files
                    // leave the grid empty, so the save button stays off.
                    if (dataGridView2.RowCount > 0)
                    {
                        bSaveResult.Enabled = true;
                    }
                }
            }
            catch
            {

                // Any exception while building the grid lands here, including index errors from
                // lists of unequal length. The partial grid and its count are discarded.
                numDif = 0;
                MessageBox.Show("Incompatible configuration files cannot be compared.", "Device Mismatch");
                dataGridView2.Rows.Clear();
                tbMsg.Visible = true;
                bSaveResult.Enabled = false;
                extParFileToolStripMenuItem.Enabled = false;
            }
            // This runs after the catch, which has reset the count.
            if (numDif > 0)
            {
                // For example, numDif = 3 shows "(3 differences)".
                tbNumDif.Text = "(" + numDif + " differences)";
                tbNumDif.Visible = true;
            }
        }
        /// <summary>
        /// Reloads DgFile1 for the chosen device and, through the ref arguments, the four file-1
        /// fault sizes. It then rebuilds the grid, which must come second because FillDataGrid
        /// reads exactly those values.
        /// </summary>
        private void cbSlaveAddress1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = cbSlaveAddress1.SelectedIndex;
            string selectedDeviceName = DeviceList1[cbSlaveAddress1.SelectedIndex].DeviceName;
            FillDialogFields(DeviceList1, selectedIndex, xlDlgField1, DgFile1, ref fp1Ssize1, ref fp1SmapSize1, ref fp2Ssize1, ref fp2SmapSize1, selectedDeviceName);
            FillDataGrid();
        }

        /// <summary>
        /// Mirrors the file-1 handler, but writes DgFile2 and the file-2 sizes, so FillDataGrid can
        /// take the maximum over both sides.
        /// </summary>
        private void cbSlaveAddress2_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = cbSlaveAddress2.SelectedIndex;
            string selectedDeviceName = DeviceList2[cbSlaveAddress2.SelectedIndex].DeviceName;
            FillDialogFields(DeviceList2, selectedIndex, xlDlgField2, DgFile2, ref fp1Ssize2, ref fp1SmapSize2, ref fp2Ssize2, ref fp2SmapSize2, selectedDeviceName);
            FillDataGrid();

        }

        /// <summary>
        /// The path from tbFile1 is placed in filePath before LoadPsf runs. Any non-empty text
        /// LoadPsf returns in mssg then replaces the path shown in the text box.
        /// </summary>
        private void bLoadFile1_Click(object sender, EventArgs e)
        {
            string mssg = "";
            filePath = tbFile1.Text;
            LoadPsf(sender, e, DeviceList1, ref mssg);
            if (mssg != "")
            {
                tbFile1.Text = mssg;
            }
            // For .pmf files the label takes its text from the lbSlaveAddress field; for any other
            // extension it uses the fixed "Slave Address:" text.
            if (fileExt == ".pmf")
            {
                lbSlaveAddress1.Text = lbSlaveAddress;
            }
            else
            {
                lbSlaveAddress1.Text = "Slave Address:";
            }
            // The combo box is rebuilt from scratch. Text is reset to the first device's label on
            // every pass, so after the loop it always names device 0.
            cbSlaveAddress1.Items.Clear();
            cbSlaveAddress1.Text = "";
            for (int i = 0; i < DeviceList1.Count; i++)
            {
                cbSlaveAddress1.Text = DeviceList1[0].DeviceAddress + " - " + DeviceList1[0].DeviceName;
                object item = DeviceList1[i].DeviceAddress + " - " + DeviceList1[i].DeviceName;
                cbSlaveAddress1.Items.Add(item);
            }

            // Selecting the first device's label moves the selection to index 0. That index change
            // raises SelectedIndexChanged, which refreshes the fields and rebuilds the grid.
            if (DeviceList1.Count > 0)
            {
                cbSlaveAddress1.SelectedItem = cbSlaveAddress1.Text;
            }
            else
            {
                // An empty device list with a message shows the warning and disables the external
                // parameter menu. With an empty list and no message, nothing more happens and the
                // grid keeps its earlier contents.
                if (mssg != "")
                {
                    MessageBox.Show("No supported device(s) in the configuration file selected", "No Supported Device");
                    cbSlaveAddress1.SelectedItem = "";
                    extParFileToolStripMenuItem.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Mirrors bLoadFile1_Click for the second file, using tbFile2, DeviceList2,
        /// lbSlaveAddress2 and cbSlaveAddress2.
        /// </summary>
        private void bLoadFile2_Click(object sender, EventArgs e)
        {
            string mssg = "";
            filePath = tbFile2.Text;
            LoadPsf(sender, e, DeviceList2, ref mssg);
            if (mssg != "")
            {
                tbFile2.Text = mssg;
            }
            if (fileExt == ".pmf")
            {
                lbSlaveAddress2.Text = lbSlaveAddress;
            }
            else
            {
                lbSlaveAddress2.Text = "Slave Address:";
            }
            cbSlaveAddress2.Items.Clear();
            cbSlaveAddress2.Text = "";
            for (int i = 0; i < DeviceList2.Count; i++)
            {
                cbSlaveAddress2.Text = DeviceList2[0].DeviceAddress + " - " + DeviceList2[0].DeviceName;
                object item = DeviceList2[i].DeviceAddress + " - " + DeviceList2[i].DeviceName;
                cbSlaveAddress2.Items.Add(item);
            }

            if (DeviceList2.Count > 0)
            {
                cbSlaveAddress2.SelectedItem = cbSlaveAddress2.Text;
            }
            else
            {
                if (mssg != "")
                {
                    MessageBox.Show("No supported device(s) in the configuration file selected", "No Supported Device");
                    cbSlaveAddress2.SelectedItem = "";
                    extParFileToolStripMenuItem.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Toggling the checkbox switches between full and differences-only mode and rebuilds the
        /// grid from the data already loaded.
        /// </summary>
        private void cbEnAllFields_CheckedChanged(object sender, EventArgs e)
        {
            FillDataGrid();
        }

        /// <summary>
        /// Selecting all cells makes GetClipboardContent cover the whole grid, and the grid keeps
        /// that full selection afterwards. A null result leaves the clipboard as it was.
        /// </summary>
        private void copyAlltoClipboard(DataGridView datagrid)
        {
            datagrid.SelectAll();
            DataObject dataObj = datagrid.GetClipboardContent();
            if (dataObj != null)
                Clipboard.SetDataObject(dataObj);
        }

        /// <summary>
        /// Only direct children are visited, so NumericUpDown controls inside nested containers are
        /// not cleared.
        /// </summary>
        public void CleanForm(Control control)
        {
            foreach (var item in control.Controls)
            {
                if (item is NumericUpDown)
                {
                    ((NumericUpDown)item).Text = String.Empty;
                }
            }
        }

        /// <summary>
        /// Closes the main form when this exit handler is invoked.
        /// </summary>
        private void FormMain_Exit(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Register comparison between the selected devices of the two address-tab files. Registers
        /// are matched by list position, and differences are counted in numDifferences.
        /// </summary>
        private void FillDataGrid_Address()
        {
            // Both indexes are read before the try block. An index of -1 (no selection) makes the
            // list lookups inside the try throw, which leads to the mismatch message in the catch.
            int DeviceIndex1 = cbSlaveAddress1_add.SelectedIndex;
            int DeviceIndex2 = cbSlaveAddress2_add.SelectedIndex;
            int gridRow = 0;
            int numDifferences = 0;

            tbNumDif_Add.Visible = false;
            tbMsg_add.Visible = false;
            dataGridView_Compare_Add.Rows.Clear();
            bSaveResult_add.Enabled = false;
            try
            {
                // If either address-tab list is empty, no rows are built. The button and label
                // checks below then leave saving off and the count hidden.
                if (DeviceList1_add.Count() > 0 && DeviceList2_add.Count() > 0)
                {
                    // Devices of different types are not compared. The message is shown and the
                    // method returns with the grid already cleared and saving disabled.
                    if (DeviceList1_add[DeviceIndex1].DeviceType != DeviceList2_add[DeviceIndex2].DeviceType)
                    {
                        tbMsg_add.Visible = true;
                        return;
                    }
                    else
                    {
                        List<RegisterInformation.Register> registers1 = DeviceList1_add[DeviceIndex1].DeviceRegisterValues;
                        List<RegisterInformation.Register> registers2 = DeviceList2_add[DeviceIndex2].DeviceRegisterValues;

                        // As in FillDataGrid, the loop runs to the longer register list, and an
                        // index past the shorter list's end throws into the catch.
                        for (int i = 0; i < registers1.Count() || i < registers2.Count(); i++)
                        {
                            if (!cbEnAllFields_add.Checked)
                            {
                                // A name mismatch shows a message box for that index, but the
                                // comparison carries on, so several mismatches produce several
                                // dialogs.
                                if (registers1[i].RegName != registers2[i].RegName)
                                {
                                    MessageBox.Show("Register name/address not the same");
                                }
                                dataGridView_Compare_Add.Rows.Add("", "", "");
                                dataGridView_Compare_Add.Rows[i].Cells[0].Value = registers1[i].RegAdBits;
                                dataGridView_Compare_Add.Rows[i].Cells[1].Value = registers1[i].RegValueInt;
                                dataGridView_Compare_Add.Rows[i].Cells[2].Value = registers2[i].RegValueInt;
                                // Full mode decides colour and count from the string form of
                                // RegValue, while differences-only mode below compares the string
                                // form of RegValueInt.
                                string value1 = registers1[i].RegValue.ToString();
                                string value2 = registers2[i].RegValue.ToString();
                                if (value1 != value2)
                                {
                                    numDifferences++;
                                    dataGridView_Compare_Add.Rows[i].Cells[0].Style = new DataGridViewCellStyle
                                    {
                                        ForeColor = Color.Red
                                    };
                                    dataGridView_Compare_Add.Rows[i].Cells[1].Style = new DataGridViewCellStyle
                                    {
                                        ForeColor = Color.Red
                                    };
                                    dataGridView_Compare_Add.Rows[i].Cells[2].Style = new DataGridViewCellStyle
                                    {
                                        ForeColor = Color.Red
                                    };
                                }
                                else
                                {
                                    dataGridView_Compare_Add.Rows[i].Cells[0].Style = new DataGridViewCellStyle
                                    {
                                        ForeColor = Color.Black
                                    };
                                    dataGridView_Compare_Add.Rows[i].Cells[1].Style = new DataGridViewCellStyle
                                    {
                                        ForeColor = Color.Black
                                    };
                                    dataGridView_Compare_Add.Rows[i].Cells[2].Style = new DataGridViewCellStyle
                                    {
                                        ForeColor = Color.Black
                                    };
                                }
                            }
                            else if (registers1[i].RegValueInt.ToString() != registers2[i].RegValueInt.ToString())
                            {
                                // Only differing registers reach this branch, so each one is
                                // counted, gets a new row at gridRow and is coloured red.
                                numDifferences++;
                                dataGridView_Compare_Add.Rows.Add("", "", "");
                                dataGridView_Compare_Add.Rows[gridRow].Cells[0].Value = registers1[i].RegAdBits;
                                dataGridView_Compare_Add.Rows[gridRow].Cells[1].Value = registers1[i].RegValueInt;
                                dataGridView_Compare_Add.Rows[gridRow].Cells[2].Value = registers2[i].RegValueInt;
                                dataGridView_Compare_Add.Rows[gridRow].Cells[0].Style = new DataGridViewCellStyle
                                {
                                    ForeColor = Color.Red
                                };
                                dataGridView_Compare_Add.Rows[gridRow].Cells[1].Style = new DataGridViewCellStyle
                                {
                                    ForeColor = Color.Red
                                };
                                dataGridView_Compare_Add.Rows[gridRow].Cells[2].Style = new DataGridViewCellStyle
                                {
                                    ForeColor = Color.Red
                                };
                                gridRow++;
                            }
                        }
                    }
                }
                // These checks run only on the normal path; the early return for differing device
                // types skips them.
                if (dataGridView_Compare_Add.RowCount > 0)
                {
                    bSaveResult_add.Enabled = true;
                }
                if (numDifferences > 0)
                {
                    tbNumDif_Add.Text = "(" + numDifferences + " differences)";
                    tbNumDif_Add.Visible = true;
                }
            }
            catch
            {
                // The catch leaves the difference label hidden, since it was hidden at the start
                // and is shown only after a complete build.
                MessageBox.Show("Please select compatible devices.", "Device Mismatch");
                dataGridView_Compare_Add.Rows.Clear();
                bSaveResult_add.Enabled = false;
                extParFileToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds the address comparison for the new selection. No field refresh is needed here
        /// because the register lists are read straight from the device entries.
        /// </summary>
        private void cbSlaveAddress1_add_SelectedIndexChanged(object sender, EventArgs e)
        {
            string name = DeviceList1_add[cbSlaveAddress1_add.SelectedIndex].DeviceName;
            FillDataGrid_Address();
        }

        private void cbSlaveAddress2_add_SelectedIndexChanged(object sender, EventArgs e)
        {
            string name = DeviceList2_add[cbSlaveAddress2_add.SelectedIndex].DeviceName;
            FillDataGrid_Address();
        }

        /// <summary>
        /// Sets both the shared filePath that LoadPsf uses and filePath_add for this tab. Unlike
        /// the settings tab, the address label is not changed.
        /// </summary>
        private void bLoadFile1_add_Click(object sender, EventArgs e)
        {
            string mssg = "";

            filePath = filePath_add = tbFile1_add.Text;
            LoadPsf(sender, e, DeviceList1_add, ref mssg);
            if (mssg != "")
            {
                tbFile1_add.Text = mssg;
            }

            cbSlaveAddress1_add.Items.Clear();
            cbSlaveAddress1_add.Text = "";
            for (int i = 0; i < DeviceList1_add.Count; i++)
            {
                cbSlaveAddress1_add.Text = DeviceList1_add[0].DeviceAddress + " - " + DeviceList1_add[0].DeviceName;
                object item = DeviceList1_add[i].DeviceAddress + " - " + DeviceList1_add[i].DeviceName;
                cbSlaveAddress1_add.Items.Add(item);
            }
            if (DeviceList1_add.Count > 0)
            {
                cbSlaveAddress1_add.SelectedItem = cbSlaveAddress1_add.Text;
            }
            else
            {
                if (mssg != "")
                {
                    MessageBox.Show("No supported device(s) in the configuration file selected", "No Supported Device");
                    cbSlaveAddress1_add.SelectedItem = "";
                    extParFileToolStripMenuItem.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Mirrors bLoadFile1_add_Click for the second address-tab file, filling DeviceList2_add
        /// and cbSlaveAddress2_add.
        /// </summary>
        private void bLoadFile2_add_Click(object sender, EventArgs e)
        {
            string mssg = "";

            filePath = filePath_add = tbFile2_add.Text;
            LoadPsf(sender, e, DeviceList2_add, ref mssg);
            if (mssg != "")
            {
                tbFile2_add.Text = mssg;
            }

            cbSlaveAddress2_add.Items.Clear();
            cbSlaveAddress2_add.Text = "";
            for (int i = 0; i < DeviceList2_add.Count; i++)
            {
                cbSlaveAddress2_add.Text = DeviceList2_add[0].DeviceAddress + " - " + DeviceList2_add[0].DeviceName;
                object item = DeviceList2_add[i].DeviceAddress + " - " + DeviceList2_add[i].DeviceName;
                cbSlaveAddress2_add.Items.Add(item);
            }
            if (DeviceList2_add.Count > 0)
            {
                cbSlaveAddress2_add.SelectedItem = cbSlaveAddress2_add.Text;
            }
            else
            {
                if (mssg != "")
                {
                    MessageBox.Show("No supported device(s) in the configuration file selected", "No Supported Device");
                    cbSlaveAddress2_add.SelectedItem = "";
                    extParFileToolStripMenuItem.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Switches the address tab between full and differences-only mode and rebuilds its grid.
        /// </summary>
        private void cbEnAllFields_add_CheckedChanged(object sender, EventArgs e)
        {
            FillDataGrid_Address();
        }

        /// <summary>
        /// The config tab uses the same DeviceList1, DgFile1 and file-1 fault sizes as the settings
        /// tab, so selecting here overwrites that shared data before FillDataGrid_checker runs.
        /// </summary>
        private void cbSlaveAddress1_config_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = cbSlaveAddress1_config.SelectedIndex;
            string selectedDeviceName = DeviceList1[cbSlaveAddress1_config.SelectedIndex].DeviceName;
            FillDialogFields(DeviceList1, selectedIndex, xlDlgField1, DgFile1, ref fp1Ssize1, ref fp1SmapSize1, ref fp2Ssize1, ref fp2SmapSize1, selectedDeviceName);
            FillDataGrid_checker();
        }

        /// <summary>
        /// Loads into DeviceList1, the list also used by the settings tab, so a load here replaces
        /// that tab's file-1 devices as well.
        /// </summary>
        private void bLoadFile1_config_Click(object sender, EventArgs e)
        {
            string mssg = "";

            // LoadPsf reads filePath, so it is set together with filePath_config.
            filePath = filePath_config = tbFile1_config.Text;
            LoadPsf(sender, e, DeviceList1, ref mssg);
            if (mssg != "")
            {
                tbFile1_config.Text = mssg;
            }
            if (fileExt == ".pmf")
            {
                lbSlaveAddress1_config.Text = lbSlaveAddress;
            }
            else
            {
                lbSlaveAddress1_config.Text = "Slave Address:";
            }
            cbSlaveAddress1_config.Items.Clear();
            cbSlaveAddress1_config.Text = "";
            for (int i = 0; i < DeviceList1.Count; i++)
            {
                cbSlaveAddress1_config.Text = DeviceList1[0].DeviceAddress + " - " + DeviceList1[0].DeviceName;
                object item = DeviceList1[i].DeviceAddress + " - " + DeviceList1[i].DeviceName;
                cbSlaveAddress1_config.Items.Add(item);
            }
            if (DeviceList1.Count > 0)
            {
                cbSlaveAddress1_config.SelectedItem = cbSlaveAddress1_config.Text;
            }
            else
            {
                if (mssg != "")
                {
                    MessageBox.Show("No supported device(s) in the configuration file selected", "No Supported Device");
                    cbSlaveAddress1_config.SelectedItem = "";
                    // Unlike the other load handlers, this path also clears the config grid so
                    // that no rows remain from an earlier load.
                    dataGridView_config.Rows.Clear();
                    extParFileToolStripMenuItem.Enabled = false;
                }
            }
        }
    }
}
