namespace RegisterInformation
{
    /// <summary>
    /// One decoded register field of a device. A class, so that a Register found in a list and
    /// changed is seen changed by every list that holds it.
    /// </summary>
    public class Register
    {
        public string RegAd;
        public string RegName;
        public int RegValueInt;
        /// <summary>
        /// The scaled value as a double, or "0x..." text for header, length, CRC and 32-bit fields.
        /// </summary>
        public object RegValue;
        public string RegAdBits;

        /// <summary>
        /// The dialog name and field name are placeholders given by the decoders; nothing reads
        /// them back.
        /// </summary>
        public Register(string regAd, string regName, int valueInt, double value, string dialogName, string dialogFieldName, string regAdBits)
        {
            RegAd = regAd;
            RegName = regName;
            RegValueInt = valueInt;
            RegValue = value;
            RegAdBits = regAdBits;
        }

        public Register(string regAd, string regName, int valueInt, string value, string dialogName, string dialogFieldName, string regAdBits)
        {
            RegAd = regAd;
            RegName = regName;
            RegValueInt = valueInt;
            RegValue = value;
            RegAdBits = regAdBits;
        }
    }
}
