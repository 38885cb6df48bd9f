/*
 * Checks a device's register dump against configuration rules. FillDataGrid_Checker splits the
 * device name into part number and slice and reads the personality and HSIF registers from the
 * register list by name. It then walks every rule in a clConfigRuleList and expands its Family,
 * Pn_mask and Hsif_mode bit masks into lists of device names, part-number personalities and HSIF
 * mode names. Dec2Bin supplies the bit strings that all of this mask decoding indexes into. The
 * remaining helpers convert between binary, hex and decimal text and decode PMBus Linear-format
 * words, either from hex text or from an integer.
 */
using RegisterInformation;
using MiscClass;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Runtime.CompilerServices;
using ConfigRuleChecker;

namespace FillDataGrid
{
    class FillDataGridClass
    {
        /// <summary>
        /// These hold the constructor arguments; FillDataGrid_Checker takes its own parameters and
        /// does not read these fields.
        /// </summary>
        private string DeviceType = null;
        private List<Register> DeviceRegisterValues = null;
        private List<DataGridValue> DgFile_checker = null;
        private List<DataGridValue> DgFile_checker_actual = null;
        public FillDataGridClass(string deviceType, List<Register> deviceRegisterValues, List<DataGridValue> dgFile_checker, List<DataGridValue> dgFile_checker_actual)
        {
            this.DeviceType = deviceType;
            this.DeviceRegisterValues = deviceRegisterValues;
            this.DgFile_checker = dgFile_checker;
            this.DgFile_checker_actual = dgFile_checker_actual;
        }
        /// <summary>
        /// The device's actual personality values are read before any rule is decoded. The three
        /// mask lists are cleared at the top of each rule pass, so they only ever hold the current
        /// rule's expansion. Any exception, including a failed register lookup, is rethrown to the
        /// caller unchanged.
        /// </summary>
        public void FillDataGrid_Checker(string deviceType, string deviceName, List<Register> deviceRegisterValues, List<DataGridValue> dgFile_checker, ref List<DataGridValue> dgFile_checker_actual)
        {
            clConfigRuleList clConfigRuleList = new clConfigRuleList();// for a rule list
            // The caller's list is emptied before the try block, so it stays empty even if a later
            // step throws.
            dgFile_checker_actual.Clear(); //refill dgFile_checker_actual            

            //rules related variables
            List<string> device = new List<string>();
            List<string> personality = new List<string>();
            string shortName = "";
            List<string> hsif_mode = new List<string>();
            string maskBits = "";
            string lp0_personality_actual = "";
            char actual_lp0_ASCII = ' ';
            string lp1_personality_actual = "";
            char actual_lp1_ASCII = ' ';
            // Array positions are bit positions: deviceShortNames index j is Family bit j,
            // leading-name index k is Pn_mask bit 8+k, suffix index l is Pn_mask bit l, and
            // hsifModes index l is Hsif_mode bit l.
            string[] deviceShortNames = { "McKinley", "Rainier" };
            string[] deviceLeadingCharacter_Mckinley = { "XDPE15254", "XDPE15284", "XDPE152C4" };
            string[] deviceLeadingCharacter_Rainier = { "XDPE19283", "XDPE19284", "XDPE192A3", "XDPE192C3", "XDPE192C4" };
            string[] deviceTrailingCharacter = { "A", "B", "C", "D" };
            string[] hsifModes = { "SVI3", "SVID", "AVS", "NVIDIA", "", "", "", "PMBus" };

            try
            {
                // actual values
                string partNumber = deviceName.Substring(0, deviceName.Length - 1);
                // The last character is the slice and the rest is the part number, e.g.
                // "XDPE15284B" gives "XDPE15284" and "B"; an empty name makes Substring throw.
                string slice = deviceName.Substring(deviceName.Length - 1, 1);
                int lp0personalityHsif = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_device_personality_hsif_lp0")).RegValueInt;
                // This takes the first character of the register's decimal text, so 123 gives '1'
                // and a negative value gives '-'.
                actual_lp0_ASCII = lp0personalityHsif.ToString().ToCharArray()[0];
                int lp1personalityHsif = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_device_personality_hsif_lp1")).RegValueInt;
                actual_lp1_ASCII = lp1personalityHsif.ToString().ToCharArray()[0];

                int personalityCode = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_device_personality_lp0")).RegValueInt;
                // Codes 0, 1 and 2 map to PMBus, SVI3 and SVID, and any other code is shown as
                // "-"; the same mapping is repeated for lp1 below.
                switch (personalityCode)
                {
                    case 0:
                        lp0_personality_actual = "PMBus";
                        break;
                    case 1:
                        lp0_personality_actual = "SVI3";
                        break;
                    case 2:
                        lp0_personality_actual = "SVID";
                        break;
                    default:
                        lp0_personality_actual = "-";
                        break;
                }
                personalityCode = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_device_personality_lp1")).RegValueInt;
                switch (personalityCode)
                {
                    case 0:
                        lp1_personality_actual = "PMBus";
                        break;
                    case 1:
                        lp1_personality_actual = "SVI3";
                        break;
                    case 2:
                        lp1_personality_actual = "SVID";
                        break;
                    default:
                        lp1_personality_actual = "-";
                        break;
                }

                #region apply rules
                for (int i = 0; i < clConfigRuleList.configRuleLists.Count; i++) // for every list of rules
                {
                    device.Clear();
                    personality.Clear();
                    hsif_mode.Clear();

                    #region device
                    {
                        // Reading from the string's end makes index j bit j whatever the length;
                        // Family 3 gives "00000011" and lists both McKinley and Rainier.
                        maskBits = Dec2Bin((int)clConfigRuleList.configRuleLists[i].Family, 8); //get device family
                        for (int j = 0; j < deviceShortNames.Count(); j++)// list device names in array
                        {
                            if (maskBits[maskBits.Length - 1 - j] == '1')
                            {
                                device.Add(deviceShortNames[j]);
                            }
                        }

                        // create a list of devices and their known slices
                        #region devices and their slices
                        for (int j = 0; j < device.Count; j++) // for each device
                        {
                            string[] tempDeviceLeadingCharacters;
                            // Any device other than McKinley takes the Rainier list, which has
                            // five names and so uses Pn_mask bits 8 to 12.
                            if (device[j] == "McKinley")
                            {
                                tempDeviceLeadingCharacters = deviceLeadingCharacter_Mckinley;
                            }
                            else
                            {
                                tempDeviceLeadingCharacters = deviceLeadingCharacter_Rainier;
                            }
                            // Pn_mask is read from the front at fixed offsets, so 23 - x means bit
                            // x only while the value fits in 24 bits, because Dec2Bin pads but
                            // never trims.
                            maskBits = Dec2Bin((int)clConfigRuleList.configRuleLists[i].Pn_mask, 24); // get pn_mask
                            for (int k = 0; k < tempDeviceLeadingCharacters.Count(); k++) // for each deviceLedingCharactersList
                            {
                                // The part-number bits sit above the slice bits, starting at bit
                                // 8. Index 23-k-8 reads bit 8+k, so bit 8 picks the first leading
                                // name in the array.
                                if (maskBits[23 - k - 8] == '1') // get part number
                                {
                                    // shortName keeps the last matched name across iterations, but
                                    // it is only used under the same bit test, so a stale value is
                                    // never added.
                                    shortName = tempDeviceLeadingCharacters[k];
                                }

                                // create a list of known personalities
                                #region create a list of known personalities
                                for (int l = 0; l < deviceTrailingCharacter.Length; l++) // for each deviceTrailingCharacter 
                                {
                                    // Bits 0 to 3 of Pn_mask select the A to D suffix, added only
                                    // to the parts whose bit is set.
                                    if (maskBits[23 - k - 8] == '1' && maskBits[23 - l] == '1')
                                    {
                                        // Example: Pn_mask 0x305 on McKinley sets bits 0, 2, 8 and
                                        // 9, giving XDPE15254A, XDPE15254C, XDPE15284A and
                                        // XDPE15284C.
                                        personality.Add(shortName + deviceTrailingCharacter[l]);
                                    }
                                }

                                #endregion
                            }
                        }
                        #endregion
                    }
                    #endregion

                    // list hsif modes
                    maskBits = Dec2Bin((int)clConfigRuleList.configRuleLists[i].Hsif_mode, 8);
                    // Bit 0 is SVI3 and bit 7 is PMBus, while bits 4 to 6 map to blank names.
                    for (int l = 0; l < hsifModes.Count(); l++)// list hsifModes names in array
                    {
                        if (maskBits[maskBits.Length - 1 - l] == '1')
                        {
                            hsif_mode.Add(hsifModes[l]);
                        }
                    }
                }

                #endregion

            }
            catch (Exception) { throw; }

        }
        #region Signed & Unsigned Value Conversions
        //Method to Convert a two's complement binary string to a signed value
        public double SignedValue(string tVal, int len)
        {
            double signedValue;
            int temporary;
            char[] temp = tVal.ToCharArray();
            // When the sign bit is set, the first len characters are inverted and one is added;
            // "11110" with len 5 becomes "00001", 1 + 1 = 2, returned as -2, while "00011" returns
            // 3.
            if (temp[0] == '1')
            {
                for (int i = 0; i < len; i++)
                {
                    if (temp[i] == '1') temp[i] = '0';
                    else temp[i] = '1';
                }
                tVal = new string(temp);
                temporary = Convert.ToInt32(tVal, 2) + 1;
                signedValue = temporary * -1;
            }
            else
            {
                signedValue = Convert.ToInt32(tVal, 2);
            }
            return signedValue;
        }

        //Conversion from Linear Format (PMBUS Spec)
        public double LinearFormat(string hexValue)
        {
            // Each hex digit expands to four bits and the result is padded to 16, so input is
            // expected to be at most four digits, since longer text shifts the fixed slices below.
            // The 11-bit mantissa is taken unsigned here. Example "D340": exponent bits 11010 give
            // -6, mantissa 01101000000 gives 832, and 832 * 2^-6 = 13.
            string binValue = string.Join(string.Empty, hexValue.Select(c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));
            binValue = binValue.PadLeft(16, '0');
            int Data = Convert.ToInt32(binValue.Substring(5, 11), 2);
            double Exponent = SignedValue(binValue.Substring(0, 5), 5);
            return Data * Math.Pow(2, Exponent);

        }
        //--------------Signed Value Conversions--------------
        public double SignedLinearFormat(int intValue)
        {
            // The low 11 bits form a signed mantissa (2048 is subtracted at 1024 or more) and the
            // top five bits a signed exponent (32 is subtracted when bit 15 is set). 0xD340 =
            // 54080 gives 832 and 26 - 32 = -6, so 13, matching LinearFormat. Input is expected in
            // 0 to 65535, since C# % keeps the sign of negative values.
            double Temp = (intValue % 2048 - (((intValue % 2048) >= 1024) ? 2048 : 0)) * Math.Pow(2, ((intValue / 2048 - ((intValue >= 32768) ? 32 : 0))));
            return Temp;
        }
        #endregion

        #region Conversions
        public string Dec2Bin(int decValue, int length)
        {
            string returnValue = ""; string tempValue = ""; int remainder = 0;
            // Remainders are collected least significant first, then reversed; 5 with length 8
            // gives "101", then "00000101". Zero or negative input skips the loop and returns only
            // zeros.
            while (decValue >= 1)
            {
                remainder = decValue / 2;
                tempValue += (decValue % 2).ToString();
                decValue = remainder;
            }

            for (int i = tempValue.Length - 1; i >= 0; i--)
                returnValue += tempValue[i];
            returnValue = returnValue.PadLeft(length, '0');
            return returnValue;
        }

        public int Bin2Dec(string binValue)
        {
            int decVal = 0; int x = 1;
            // The bit string is read as a decimal number and its digits are peeled off as bits:
            // "1011" is 1011, summed as 1 + 2 + 0 + 8 = 11. Parsing as Int64 limits the input to
            // about 19 digits.
            long b = Int64.Parse(binValue);
            while (b > 0)
            {
                long remainder = b % 10;
                b /= 10;
                decVal += (Int32)remainder * x;
                x *= 2;
            }
            return decVal;
        }
        public int Hex2Dec(string hexValue)
        {
            // Eight digits with the top bit set come back negative, e.g. "FFFFFFFF" gives -1.
            return Convert.ToInt32(hexValue, 16);
        }
        public string Hex2Bin(string hexValue)
        {
            // Leading zeros are dropped, so "0F" gives "1111", and callers needing a fixed width
            // must pad.
            string binValue = Convert.ToString(Convert.ToInt32(hexValue, 16), 2);
            return binValue;
        }
        #endregion

    }
}
