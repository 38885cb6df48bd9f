/*
 * Constructs the dialog by handing the device type, device name, register list and two grid value
 * lists straight to their matching properties, doing no other work.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using RegisterInformation;

namespace Dialogs
{
    partial class DialogClass
    {
        public DialogClass(string deviceType, string deviceName, List<Register> deviceRegisterValues, List<MiscClass.DataGridValue> dgFile, List<MiscClass.DataGridValue> dgFile_checker)
        {
            this.DeviceType = deviceType;
            this.DeviceName = deviceName;
            this.DeviceRegisterValues = deviceRegisterValues;
            // The two grid value lists are taken as separate arguments and kept in separate
            // properties.
            this.DgFile = dgFile;
            this.DgFile_checker = dgFile_checker;
        }
    }
}
