using System.Collections.Generic;

namespace RegisterInformation
{
    /// <summary>
    /// One device of a configuration file: its type, part number, address (or variant name) and
    /// decoded registers.
    /// </summary>
    public class Device
    {
        public string DeviceType;
        public string DeviceName;
        public string DeviceAddress;
        public List<Register> DeviceRegisterValues;

        /// <summary>
        /// The firmware ID and checksum are read from the file but not shown anywhere.
        /// </summary>
        public Device(string deviceType, string deviceName, string deviceAddress, List<Register> deviceRegisterValues, string firmware, string checksum)
        {
            DeviceType = deviceType;
            DeviceName = deviceName;
            DeviceAddress = deviceAddress;
            DeviceRegisterValues = deviceRegisterValues;
        }
    }
}
