/*
 * Decodes a device's saved configuration into lists of Register entries and supplies the number
 * conversions that decoding uses. FillRegisterValues stores the given per-page entries in PSFfill
 * and builds DeviceRegisterLists for the device, which may set deviceType through the ref
 * argument. It then slices each page's bit string into registers and publishes the result in
 * RegisterNameValue. PartialFillRegisterValues repeats that walk over whatever PSFfill already
 * holds, for more device types. PMBusPartialFillRegisterValues instead copies a device's register
 * list and overwrites values named in command strings, and all three report failure with a message
 * box and disable extParFileToolStripMenuItem.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RegisterInformation;
using RegisterTable;

namespace PowerCodeComparator {
    public partial class FormMain : Form {
        /// <summary>
        /// Parses each PSFfill entry against the register map only when deviceType is McKinleyC;
        /// for any other type RegisterNameValue becomes an empty list. numberOfRegisters is a
        /// single cursor into the register map shared by all entries, so it only moves forward.
        /// </summary>
        private void FillRegisterValues(string deviceName, Device bFile, List<PSFvalue> PSFfill_b) {
            List<Register> tempRegisterValues = new List<Register>();
            string name = "";
            string configHex, configBinary, hexPage;
            int value;
            string suffix = "";
            int numberOfRegisters = 0;
            double valueScaled;
            int configLength = 0; //store value as int instead of string
            string tempPageMatch = "";
            // ToList gives PSFfill its own list, which PartialFillRegisterValues reads on later
            // calls.
            PSFfill = PSFfill_b.ToList();
            tempRegisterValues.Clear();
            // Rebuilt on every call; the ref argument lets the constructor set deviceType, which
            // decides the branch below.
            DeviceRegisterLists = new clRegisterList(deviceName, ref deviceType);

            try {
                for (int i = 0; i < PSFfill.Count(); i++) {
                    hexPage = PSFfill[i].HeaderCode;
                    // The result is discarded: the call only matters because it throws when
                    // HeaderCode is not hex (an optional 0x prefix is accepted), which sends
                    // control to the catch block.
                    Convert.ToUInt32(hexPage, 16);
                    // ConfigValue is read as a string of '0' and '1' characters, since every slice
                    // is parsed in base 2; bit 0 is its last character.
                    configHex = PSFfill[i].ConfigValue;
                    //length of value when convert from hex to binary
                    configLength = configHex.Length;
                    // Entries that come after the register map is used up are skipped by the Count
                    // check.
                    if (deviceType == "McKinleyC" && DeviceRegisterLists.registerLists.Count > numberOfRegisters) {
                        //assign 1506 register map for qu pmbus and bound each registers on its own fw or pmbus pages
                        while (PSFfill[i].HeaderCode != "0x" + (DeviceRegisterLists.registerLists[numberOfRegisters].Page).ToString("X").PadLeft(2, '0')) {
                            // Skips registers until one sits on this entry's page, written as 0x
                            // plus two uppercase hex digits (Page 3 gives 0x03). Entries must
                            // follow the page order of the register map: a page that is never
                            // found runs the index past the end, which throws and lands in the
                            // catch.
                            ++numberOfRegisters;
                        }
                        // Handles each consecutive register on the same page, so the registers of
                        // one page must be contiguous in the map.
                        do {
                            // StartBit counts from the right end of the bit string: with 32
                            // characters, StartBit 4 and Length 8, Substring(20, 8) takes bits 11
                            // down to 4. A field reaching past the string makes Substring throw.
                            name = DeviceRegisterLists.registerLists[numberOfRegisters].Name;
                            //if length of parsed value in (string)setting1 is equal to 1
                            configBinary = configHex.Substring(configLength - DeviceRegisterLists.registerLists[numberOfRegisters].StartBit - DeviceRegisterLists.registerLists[numberOfRegisters].Length, DeviceRegisterLists.registerLists[numberOfRegisters].Length);
                            // Header, length and CRC fields and every 32-bit field are kept as hex
                            // text with value -1 instead of a scaled number.
                            if (name.Contains("_header") || name.Contains("config_length") || name.Contains("pmbus0_length") || name.Contains("pmbus1_length") || name.Contains("svid0_length") || name.Contains("svid1_length") || name.Contains("svid2_length") || name.Contains("trim_length") || name.Contains("_crc_data") || DeviceRegisterLists.registerLists[numberOfRegisters].Length == 32) {
                                //special case if name contains header value
                                value = -1;
                                // Pads to Length/4 hex digits: a 16-bit field 0000000000101010
                                // becomes 42 and then 0x002A. For 32-bit fields Convert.ToInt32
                                // reads a leading 1 as two's complement, and ToString("X") prints
                                // the same eight digits back.
                                configBinary = "0x" + Convert.ToInt32(configBinary, 2).ToString("X").PadLeft(DeviceRegisterLists.registerLists[numberOfRegisters].Length / 4, '0');
                                // The address is printed as 0x plus eight hex digits, the form
                                // PMBusPartialFillRegisterValues searches for; suffix stays empty,
                                // so the last argument is just the page header.
                                tempRegisterValues.Add(new Register("0x" + (DeviceRegisterLists.registerLists[numberOfRegisters].Addr).ToString("X").PadLeft(8, '0'), name, value, configBinary, "Dialog Name", "Dialog Field Name", PSFfill[i].HeaderCode + suffix));
                            }
                            else {
                                //convert the value to dec
                                value = Convert.ToInt32(configBinary, 2);
                                // Signed fields are reread as two's complement, so value ends up
                                // holding the signed integer too.
                                if (DeviceRegisterLists.registerLists[numberOfRegisters].Signed == true) {
                                    //if value is supposed to be signed, route takes binary value and converts it to negative dec
                                    valueScaled = SignedValue(configBinary, DeviceRegisterLists.registerLists[numberOfRegisters].Length);
                                    value = Convert.ToInt32(valueScaled);
                                }
                                else {
                                    //else value is simply converted to base 10
                                    valueScaled = Convert.ToInt32(configBinary, 2);
                                }
                                //calculate the corrected accursed value from .par - units in root device document
                                valueScaled = (valueScaled) * DeviceRegisterLists.registerLists[numberOfRegisters].Delta + DeviceRegisterLists.registerLists[numberOfRegisters].Offset;
                                // Stores both the integer and the scaled reading: an 8-bit signed
                                // field 11111110 gives -2, and with Delta 0.5 and Offset 0 becomes
                                // -1.0.
                                tempRegisterValues.Add(new Register("0x" + (DeviceRegisterLists.registerLists[numberOfRegisters].Addr).ToString("X").PadLeft(8, '0'), name, value, valueScaled, "Dialog Name", "Dialog Field Name", PSFfill[i].HeaderCode + suffix));
                            }
                            ++numberOfRegisters;
                            if (DeviceRegisterLists.registerLists.Count > numberOfRegisters) {
                                // tempPageMatch is refreshed only while registers remain; once the
                                // map is exhausted the Count test ends the loop instead.
                                tempPageMatch = "0x" + DeviceRegisterLists.registerLists[numberOfRegisters].Page.ToString("X").PadLeft(2, '0');
                            }
                        } while (PSFfill[i].HeaderCode == tempPageMatch && DeviceRegisterLists.registerLists.Count > numberOfRegisters);
                    }
                }
                // Assigned only after every entry succeeds; on an exception RegisterNameValue
                // keeps its previous list.
                RegisterNameValue = tempRegisterValues;
            }
            catch (Exception) {
                // numberOfRegisters shows the map index reached when the failure happened.
                MessageBox.Show("Line - " + numberOfRegisters + "\nMissing register information from the loaded configuration file.\n Please make sure that the loaded configuration file is saved from the associated GUI.", "Missing Register");
                extParFileToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Same bit-slicing walk as FillRegisterValues, but it takes no entry list: it rereads
        /// PSFfill as last assigned and accepts six device types instead of one. The rules on page
        /// order and contiguous pages are the same.
        /// </summary>
        private void PartialFillRegisterValues(string deviceName, Device basefile) {
            List<Register> tempRegisterValues = new List<Register>();
            string name = "";
            string configHex, configBinary, hexPage;
            int value;
            string suffix = "";
            int numberOfRegisters = 0;
            double valueScaled;
            int configLength = 0; //store value as int instead of string
            string tempPageMatch = "";
            tempRegisterValues.Clear();
            DeviceRegisterLists = new clRegisterList(deviceName, ref deviceType);
            try {
                for (int i = 0; i < PSFfill.Count(); i++) {
                    hexPage = PSFfill[i].HeaderCode;
                    Convert.ToUInt32(hexPage, 16);
                    configHex = PSFfill[i].ConfigValue;
                    //length of value when convert from hex to binary
                    configLength = configHex.Length;
                    // Any other device type leaves RegisterNameValue an empty list.
                    if (deviceType == "McKinleyC" || deviceType == "McKinleyD" || deviceType == "RainierB" || deviceType == "RainierB_SVI" || deviceType == "RainierC" || deviceType == "RainierC_SVI") {
                        if (DeviceRegisterLists.registerLists.Count > numberOfRegisters) {
                            //assign 1506 register map for qu pmbus and bound each registers on its own fw or pmbus pages
                            while (PSFfill[i].HeaderCode != "0x" + (DeviceRegisterLists.registerLists[numberOfRegisters].Page).ToString("X").PadLeft(2, '0')) {
                                ++numberOfRegisters;
                            }
                            do {
                                name = DeviceRegisterLists.registerLists[numberOfRegisters].Name;
                                //if length of parsed value in (string)setting1 is equal to 1
                                configBinary = configHex.Substring(configLength - DeviceRegisterLists.registerLists[numberOfRegisters].StartBit - DeviceRegisterLists.registerLists[numberOfRegisters].Length, DeviceRegisterLists.registerLists[numberOfRegisters].Length);
                                if (name.Contains("_header") || name.Contains("config_length") || name.Contains("pmbus0_length") || name.Contains("pmbus1_length") || name.Contains("svid0_length") || name.Contains("svid1_length") || name.Contains("svid2_length") || name.Contains("trim_length") || name.Contains("_crc_data") || DeviceRegisterLists.registerLists[numberOfRegisters].Length == 32) {
                                    //special case if name contains header value
                                    value = -1;
                                    configBinary = "0x" + Convert.ToInt32(configBinary, 2).ToString("X").PadLeft(DeviceRegisterLists.registerLists[numberOfRegisters].Length / 4, '0');
                                    tempRegisterValues.Add(new Register("0x" + (DeviceRegisterLists.registerLists[numberOfRegisters].Addr).ToString("X").PadLeft(8, '0'), name, value, configBinary, "Dialog Name", "Dialog Field Name", PSFfill[i].HeaderCode + suffix));
                                }
                                else {
                                    //convert the value to dec
                                    value = Convert.ToInt32(configBinary, 2);
                                    if (DeviceRegisterLists.registerLists[numberOfRegisters].Signed == true) {
                                        //if value is supposed to be signed, route takes binary value and converts it to negative dec
                                        valueScaled = SignedValue(configBinary, DeviceRegisterLists.registerLists[numberOfRegisters].Length);
                                        value = Convert.ToInt32(valueScaled);
                                    }
                                    else {
                                        //else value is simply converted to base 10
                                        valueScaled = Convert.ToInt32(configBinary, 2);
                                    }
                                    //calculate the corrected accursed value from .par - units in root device document
                                    valueScaled = (valueScaled) * DeviceRegisterLists.registerLists[numberOfRegisters].Delta + DeviceRegisterLists.registerLists[numberOfRegisters].Offset;
                                    tempRegisterValues.Add(new Register("0x" + (DeviceRegisterLists.registerLists[numberOfRegisters].Addr).ToString("X").PadLeft(8, '0'), name, value, valueScaled, "Dialog Name", "Dialog Field Name", PSFfill[i].HeaderCode + suffix));
                                }
                                ++numberOfRegisters;
                                if (DeviceRegisterLists.registerLists.Count > numberOfRegisters) {
                                    tempPageMatch = "0x" + DeviceRegisterLists.registerLists[numberOfRegisters].Page.ToString("X").PadLeft(2, '0');
                                }
                            } while (PSFfill[i].HeaderCode == tempPageMatch && DeviceRegisterLists.registerLists.Count > numberOfRegisters);
                        }
                    }
                }
                RegisterNameValue = tempRegisterValues;
            }
            catch (Exception) {
                // Unlike FillRegisterValues, this message gives no register index.
                MessageBox.Show("Missing register information from the loaded configuration file.\n Please make sure that the loaded configuration file is saved from the associated GUI.", "Missing Register");
                extParFileToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Builds PMBusPartialRegisterNameValue as a copy of bDevice's register list with values
        /// replaced from cmdValue. Only strings starting with 000 are used: characters 4 to 7 give
        /// the register address and the last eight characters the value in hex, so a string ending
        /// in 0000002A sets 42 on register 0x0000 followed by those four characters.
        /// </summary>
        private void PMBusPartialFillRegisterValues(string deviceName, Device bDevice, List<string> cmdValue) {
            string configHex;
            int value, writeAddress, i;
            Register setRegister;
            // The copy is made before the try, so updates applied before a failure stay in it.
            PMBusPartialRegisterNameValue = bDevice.DeviceRegisterValues.ToList();
            try {
                for (i = 0; i < cmdValue.Count; i++) {
                    // A string shorter than three characters, or one starting with 000 but shorter
                    // than eight, makes Substring throw and ends the whole loop in the catch.
                    if (cmdValue[i].Substring(0, 3) == "000") {
                        string cmdAddress = cmdValue[i].Substring(4, 4);
                        configHex = cmdValue[i].Substring(cmdValue[i].Length - 8, 8);
                        // Hex2Dec reads eight digits as two's complement, so FFFFFFFF becomes -1.
                        value = Hex2Dec(configHex);
                        // Find returns the first register with that address, so only that one is
                        // updated if addresses repeat; an address with no match fails in the steps
                        // below and falls to the catch.
                        setRegister = bDevice.DeviceRegisterValues.Find(x => x.RegAd.Equals("0x0000" + cmdAddress));
                        // The index comes from the original list; each pass removes and reinserts
                        // at one position, so the copy keeps the same order and the index stays
                        // valid for it.
                        writeAddress = bDevice.DeviceRegisterValues.IndexOf(setRegister);
                        PMBusPartialRegisterNameValue.Remove(setRegister);
                        setRegister.RegValueInt = value;
                        setRegister.RegValue = value;
                        PMBusPartialRegisterNameValue.Insert(writeAddress, setRegister);
                    }
                }
            }
            catch (Exception) {
                MessageBox.Show("Missing register information from the loaded configuration file.\n Please make sure that the loaded configuration file is saved from the associated GUI.", "Missing Register");
                extParFileToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Reads a binary string as two's complement. With a leading 1 it inverts the first len
        /// characters, adds one and negates: 11111110 with len 8 becomes 00000001, then 2, then -2.
        /// Otherwise it is parsed as an unsigned number. len must not exceed the string length, and
        /// an empty string throws at c[0].
        /// </summary>
        public double SignedValue(string tVal, int len) {
            double sVal;
            int iVal;
            char[] c = tVal.ToCharArray();
            if (c[0] == '1') {
                for (int j = 0; j < len; j++) {
                    if (c[j] == '1')
                        c[j] = '0';
                    else
                        c[j] = '1';
                }
                tVal = new string(c);
                iVal = Convert.ToInt32(tVal, 2) + 1;
                sVal = (double)iVal * -1;
            }
            else {
                sVal = Convert.ToInt32(tVal, 2);
            }
            return sVal;
        }

        /// <summary>
        /// Decodes a 16-bit linear word given as bare hex digits: the top five bits are a signed
        /// exponent, the low eleven a mantissa. D32C becomes 1101001100101100, exponent 11010 is
        /// -6, mantissa 01100101100 is 812, giving 812 × 2^-6 = 12.6875. Each character is
        /// converted on its own, so a 0x prefix throws.
        /// </summary>
        public double LinearFormat(string hexValue) {
            // convert hex to bin at 4 characters per iteration
            string bitsInfo = string.Join(string.Empty, hexValue.Select(c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));
            // Shorter input is padded to 16 bits, so 2C is read as 002C.
            bitsInfo = bitsInfo.PadLeft(16, '0');
            // extract two bit fields
            int mantissa = Convert.ToInt32((bitsInfo.Substring(5, 11)), 2);
            // compute actual value Y = mantissa * 2 ^ exponent
            double exp = SignedValue(bitsInfo.Substring(0, 5), 5);
            double value = Math.Pow(2, exp) * mantissa;

            return value;
        }

        /// <summary>
        /// Same decoding from an integer treated as a 16-bit word: value % 2048 is the eleven-bit
        /// mantissa, made negative when 1024 or more, and value / 2048 is the five-bit exponent,
        /// made negative by subtracting 32 when the top bit is set. 54060 (0xD32C) gives 812 and 26
        /// - 32 = -6, so 12.6875, matching LinearFormat.
        /// </summary>
        public double SignedLinearFormat (int value) {
            double doubleValue = (value % 2048 - ((value % 2048) >= 1024 ? 2048 : 0)) * (Math.Pow(2, (value / 2048 - (value >= 32768 ? 32 : 0))));
            return doubleValue;
        }

        /// <summary>
        /// Builds binary digits by repeated halving, least significant first, then reverses them
        /// and pads to length. 6 with length 4 gives 011, then 110, then 0110. Zero or a negative
        /// number yields all zeros, and a result longer than length is not cut.
        /// </summary>
        public string Dec2Bin(int decValue, int length) {
            string binValue = "";
            string tempValue = "";
            int quotientValue = 0;

            //divide the input value by 2 until the 
            while (decValue >= 1) {
                quotientValue = (decValue / 2);
                tempValue += Convert.ToString(decValue % 2);
                decValue = quotientValue;
            }

            //string quotients together to create binary returned value
            for (int i = tempValue.Length - 1; i >= 0; i--) {
                binValue += tempValue[i];
            }

            //pad the returned value for the registerPanel length
            binValue = binValue.PadLeft(length, '0');

            return binValue;
        }

        /// <summary>
        /// Reads the binary text as a decimal number and treats each decimal digit as one bit: 1011
        /// parses to 1011, whose digits from the right give 1 + 2 + 0 + 8 = 11. Text with more than
        /// 19 significant digits overflows long.Parse, and a non-digit character throws.
        /// </summary>
        public int Bin2Dec(string binValue) {
            int intValue = 0;
            int intBase = 1;
            long tempValue = long.Parse(binValue);
            while (tempValue > 0) {
                long tempValue2 = tempValue % 10;
                tempValue = tempValue / 10;
                intValue = intValue + Convert.ToInt32(tempValue2) * intBase;
                intBase = intBase * 2;
            }
            return intValue;
        }

        /// <summary>
        /// Convert.ToInt32 accepts an optional 0x prefix; eight digits with the top bit set come
        /// back negative.
        /// </summary>
        public int Hex2Dec(string hexValue) {
            return Convert.ToInt32(hexValue, 16);
        }

        /// <summary>
        /// The result has no leading zeros: 0A gives 1010.
        /// </summary>
        public string Hex2Bin(string hexValue) {
            string binValue = Convert.ToString(Convert.ToInt32(hexValue, 16), 2);
            return binValue;
        }

        /// <summary>
        /// Returns the label of the pin function whose select register holds value, or Unassigned.
        /// The checks run in a fixed order and each match overwrites the label, so if several
        /// registers hold value the last one checked, GAMER_EN, wins. Each of the nine lookups is
        /// read directly, so all nine register names are expected in dList.
        /// </summary>
        public string MP_Pins(Device dList, int value) {
            string pinPurpose = "Unassigned";
            Register unformattedValue = dList.DeviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_vrready_pgood_select_loop0"));
            int foundValue = unformattedValue.RegValueInt;
            if (foundValue == value) pinPurpose = "LoopA Power Good";
            unformattedValue = dList.DeviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_vrready_pgood_select_loop1"));
            foundValue = unformattedValue.RegValueInt;
            if (foundValue == value) pinPurpose = "LoopB Power Good";
            unformattedValue = dList.DeviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_fault_select_loop0"));
            foundValue = unformattedValue.RegValueInt;
            if (foundValue == value) pinPurpose = "LoopA Fault";
            unformattedValue = dList.DeviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_fault_select_loop1"));
            foundValue = unformattedValue.RegValueInt;
            if (foundValue == value) pinPurpose = "LoopB Fault";
            unformattedValue = dList.DeviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_lpm_select_loop0"));
            foundValue = unformattedValue.RegValueInt;
            if (foundValue == value) pinPurpose = "LoopA LPM#";
            unformattedValue = dList.DeviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_lpm_select_loop1"));
            foundValue = unformattedValue.RegValueInt;
            if (foundValue == value) pinPurpose = "LoopB LPM#";
            unformattedValue = dList.DeviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_vrhot_select"));
            foundValue = unformattedValue.RegValueInt;
            if (foundValue == value) pinPurpose = "VRHOT";
            unformattedValue = dList.DeviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_reset_select"));
            foundValue = unformattedValue.RegValueInt;
            if (foundValue == value) pinPurpose = "SVI3 Reset";
            unformattedValue = dList.DeviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_gamer_en_select"));
            foundValue = unformattedValue.RegValueInt;
            if (foundValue == value) pinPurpose = "GAMER_EN";

            return pinPurpose;
        }
    }
}
