using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RegisterInformation;
using FindRegister;
using PowerCode5p0_Find_Register;

namespace PowerCodeComparator
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// This is register compare event. Load configuration file 1 to combo box.
        /// </summary>
        private void bLoadFile1_reg_Click(object sender, EventArgs e)
        {
            string warning = "";
            filePath = filePath_reg = tbFile1_reg.Text;
            // LoadPsf reads the path from filePath, so it is set with filePath_reg first. A
            // non-empty warning from it replaces the path shown in the text box.
            LoadPsf(sender, e, DeviceList1_reg, ref warning);
            if (warning != "")
            {
                tbFile1_reg.Text = warning;
            }
            // populate selected file to dropdown box
            cbSlaveAddress1_reg.Items.Clear();
            // The text is cleared so a file with no devices does not keep the previous file's
            // selection.
            cbSlaveAddress1_reg.Text = "";
            for (int i = 0; i < DeviceList1_reg.Count; i++)
            {
                cbSlaveAddress1_reg.Text = DeviceList1_reg[0].DeviceAddress + " - " + DeviceList1_reg[0].DeviceName;
                string myItem = DeviceList1_reg[i].DeviceAddress + " - " + DeviceList1_reg[i].DeviceName;
                cbSlaveAddress1_reg.Items.Add(myItem);
            }
            if (DeviceList1_reg.Count > 0)
            {
                cbSlaveAddress1_reg.SelectedItem = cbSlaveAddress1_reg.Text;
            }
            else
            {
                // The message appears only when no device was loaded and LoadPsf returned a
                // warning. An empty list with no warning leaves the box blank and shows nothing.
                if (warning != "")
                {
                    MessageBox.Show("No supported device(s) in the configuration file selected", "No Supported Device");
                    cbSlaveAddress1_reg.SelectedItem = "";
                    extParFileToolStripMenuItem.Enabled = false;
                }
            }
        }

        /// <summary>
        /// This is register compare event. Load configuration file 2 to combo box.
        /// </summary>
        private void bLoadFile2_reg_Click(object sender, EventArgs e)
        {
            string warning = "";
            filePath = filePath_reg = tbFile2_reg.Text;
            LoadPsf(sender, e, DeviceList2_reg, ref warning);
            if (warning != "")
            {
                tbFile2_reg.Text = warning;
            }
            // populate selected file to dropdown box
            cbSlaveAddress2_reg.Items.Clear();
            cbSlaveAddress2_reg.Text = "";
            for (int i = 0; i < DeviceList2_reg.Count; i++)
            {
                cbSlaveAddress2_reg.Text = DeviceList2_reg[0].DeviceAddress + " - " + DeviceList2_reg[0].DeviceName;
                string myItem = DeviceList2_reg[i].DeviceAddress + " - " + DeviceList2_reg[i].DeviceName;
                cbSlaveAddress2_reg.Items.Add(myItem);
            }
            if (DeviceList2_reg.Count > 0)
            {
                cbSlaveAddress2_reg.SelectedItem = cbSlaveAddress2_reg.Text;
            }
            else
            {
                if (warning != "")
                {
                    MessageBox.Show("No supported device(s) in the configuration file selected", "No Supported Device");
                    cbSlaveAddress2_reg.SelectedItem = "";
                    extParFileToolStripMenuItem.Enabled = false;
                }
            }
        }

        /// <summary>
        /// If the check box is checked
        /// </summary>
        private void cbEnAllFields_reg_CheckedChanged(object sender, EventArgs e)
        {
            // The register grid is rebuilt whenever the checkbox changes.
            FillDataGrid_Register();
        }

        /// <summary>
        /// This is find register event. This will take the input from text box and search them in the list of dialog box.
        /// </summary>
        private void tboxRegName_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so Enter only starts a search when no modifier is
            // held.
            if (e.KeyData == Keys.Return)
            {
                RegDisplayDialog();
            }
        }

        /// <summary>
        /// This is find register event. This is a helper to tboxRegName_KeyDown. This will be used to populate the list of dialog box from the input.
        /// </summary>
        private void RegDisplayDialog()
        {
            string lowerCaseSearchText = tboxRegName.Text.ToLower();

            // j counts grid rows separately from i because only matching entries add a row, so the
            // two indexes drift apart.
            int j = 0;
            // Old results are cleared so each search shows only its own matches.
            dataGridViewFindRegister.Rows.Clear();

            dataGridViewFindRegister.FirstDisplayedScrollingRowIndex = dataGridViewFindRegister.FirstDisplayedScrollingRowIndex;
            try
            {
                for (int i = 0; i < OpusAFindRegister.findRegisterList.Count(); i++)
                {
                    if (OpusAFindRegister.findRegisterList[i].RegisterName.ToLower().Contains(lowerCaseSearchText))
                    {
                        dataGridViewFindRegister.Rows.Add();
                        dataGridViewFindRegister.Rows[j].Cells[0].Value = OpusAFindRegister.findRegisterList[i].RegisterName;
                        dataGridViewFindRegister.Rows[j].Cells[1].Value = OpusAFindRegister.findRegisterList[i].DialogName;
                        dataGridViewFindRegister.Rows[j].Cells[2].Value = OpusAFindRegister.findRegisterList[i].FieldName;
                        j++;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// This is find field event. This will take the input from the text box and search them in the field.
        /// </summary>
        private void tboxFieldName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                FieldNameDisplayDialog();
            }
        }

        /// <summary>
        /// This is find field event. This is a helper to tboxFieldName_KeyDown. This will populate the list of dialog box based
        /// on the name of the fields.
        /// </summary>
        private void FieldNameDisplayDialog()
        {
            string lowerCaseSearchText = tboxFieldName.Text.ToLower();

            int j = 0;
            dataGridViewFindRegister.Rows.Clear();

            dataGridViewFindRegister.FirstDisplayedScrollingRowIndex = dataGridViewFindRegister.FirstDisplayedScrollingRowIndex;
            try
            {
                // Both the field name and the input are lowercased, so this search ignores case.
                // An empty input matches every entry.
                for (int i = 0; i < OpusAFindRegister.findRegisterList.Count(); i++)
                {
                    string lowerCaseFieldName = OpusAFindRegister.findRegisterList[i].FieldName.ToLower();
                    if (lowerCaseFieldName.Contains(lowerCaseSearchText))
                    {
                        dataGridViewFindRegister.Rows.Add();
                        dataGridViewFindRegister.Rows[j].Cells[0].Value = OpusAFindRegister.findRegisterList[i].RegisterName;
                        dataGridViewFindRegister.Rows[j].Cells[1].Value = OpusAFindRegister.findRegisterList[i].DialogName;
                        dataGridViewFindRegister.Rows[j].Cells[2].Value = OpusAFindRegister.findRegisterList[i].FieldName;
                        j++;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This is about event. This will show the version of supported devices for the software.
        /// </summary>
        private void about_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Supported Devices: \n\tXDPE15254C/D \n\tXDPE15284C/D \n\tXDPE152C4C/D \n\tXDPE19283B/C \n\tXDPE19284B/C \n\tXDPE192A3B/C \n\tXDPE192C3B/C \n\tXDPE192C4B/C", "About");
        }
        /// <summary>
        /// This is to enable advance Tab for testing.
        /// </summary>
        private void engineeringLoginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PopupForm popupItem = new PopupForm();
            DialogResult result = popupItem.ShowDialog();
            // A cancelled dialog leaves the tabs unchanged. A correct password adds the compare
            // tab, and a wrong one removes it. The find-device button is hidden in both of those
            // cases.
            if (result == DialogResult.OK)
            {
                string password = popupItem.EnteredText;
                popupItem.Dispose();
                if (password == "ENGINEERING_PASSWORD_PLACEHOLDER")
                {
                    tabControl.TabPages.Add(tabPage_compareReg);
                    bFindDevice.Visible = false;
                }
                else
                {
                    tabControl.TabPages.Remove(tabPage_compareReg);
                    bFindDevice.Visible = false;
                }
            }
            else
            {
                popupItem.Dispose();
            }
        }
        /// <summary>
        /// This is to find device on bus. This is used for VID reserve. This only creates the controller.
        /// </summary>
        private void bFindDevice_Click(object sender, EventArgs e)
        {
            // Each click replaces the controller with a new instance.
            Controller = new VRComm.clVRController();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from the
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
