/*
 * Holds the device state of the partial DialogClass, which is its type, name, register list and
 * two data-grid value lists, plus numeric and string scratch fields.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.XPath;
using static RegisterInformation.Register;


namespace Dialogs
{
    partial class DialogClass
    {

        //Variables to store information
        string DeviceType;
        string DeviceName;
        /// <summary>
        /// The element type is RegisterInformation.Register, whose static members are also imported
        /// by the using static directive at the top.
        /// </summary>
        List<RegisterInformation.Register> DeviceRegisterValues;
        private List<MiscClass.DataGridValue> DgFile;
        private List<MiscClass.DataGridValue> DgFile_checker;

        //Internal variables used for computations
        int tempInt;
        double tempDouble;
        string tempString;
        string binaryString;
        int temp;
    }
}
