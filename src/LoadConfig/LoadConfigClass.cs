/*
 * Holds per-load state: a base device list, nested and flat string lists for partial configuration
 * data, and the register list filled during parsing. Device name and address start empty, while
 * firmware and CRC start as "-".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LoadConfig
{
    class LoadConfigClass
    {
        List<RegisterInformation.Device> DeviceList;
        string FileName;

        //Holds the register value as the configuration file is being parsed
        List<RegisterInformation.Register> TempRegisterNameValue_partial = new List<RegisterInformation.Register>();
        List<List<string>> partial_data_list = new List<List<string>>();
        List<string> partial_config_list_temp = new List<string>();

        List<RegisterInformation.Device> DeviceList_base = new List<RegisterInformation.Device>();

        string deviceName = "";
        string deviceAddress = "";
        string deviceFW = "-";
        string deviceCRC = "-";

        public LoadConfigClass(
            object sender,
            EventArgs e,
            List<RegisterInformation.Device> DeviceList,
            ref string fName,
            string DeviceName,
            string DeviceAddress,
            string DeviceFW,
            string DeviceCRC)

        {
        }
    }
}
