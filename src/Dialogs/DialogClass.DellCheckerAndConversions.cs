/*
 * Turns a device's register list into rows for display grids and supplies number-format helpers.
 * DellDialog and ConfigCheckerRules look registers up by name and append rows to two lists: dgFile
 * for plain values, and dgFile_checker for rows that carry an actual and an expected value.
 * MP_Pins reports which function's select register holds a given pin number. The other methods
 * convert between hex, binary, decimal and ASCII strings and decode 16-bit words made of a 5-bit
 * exponent and an 11-bit mantissa; LinearFormat uses SignedValue for the exponent. DellDialog and
 * MP_Pins write the class members binaryString, tempInt, tempString and tempDouble instead of
 * locals, so those hold the last value read after a call.
 */
using System;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;


namespace Dialogs {
    partial class DialogClass {

        public void DellDialog(string deviceType, List<RegisterInformation.Register> deviceRegisterValues, List<MiscClass.DataGridValue> dgFile, List<MiscClass.DataGridValue> dgFile_checker, string lp0_opMode, string lp1_opMode) {
            // Each lookup expects the named register to be in the list; List.Find returns the
            // type's default when no name matches.
            RegisterInformation.Register localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_write_protect"));
            // The byte is padded to two hex digits of four bits each, so index 0 is bit 7, the bit
            // that a protect value such as 0x80 sets.
            binaryString = string.Join(string.Empty, localRegister.RegValueInt.ToString("X").PadLeft(2, '0').Select(c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));
            // The first character of the bit string is '0' or '1', so tempInt is 0 or 1. A value
            // above 0xFF gives more than two hex digits, so index 0 then comes from the wider
            // number: 0x100 becomes "000100000000" and reads as Disabled.
            tempInt = Convert.ToInt32(binaryString[0].ToString());
            dgFile.Add(new MiscClass.DataGridValue("Torritix Settings", "LoopA", "Write Protect", (tempInt == 1 ? "Enabled" : "Disabled")));

            localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_user_data_00"));
            // PadLeft only widens, so 0x1A shows as "0x001A" and a value above 0xFFFF keeps all
            // its digits.
            tempString = localRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            dgFile.Add(new MiscClass.DataGridValue("Torritix Settings", "LoopA", "USER_DATA_00", "0x" + tempString));

            localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_user_data_01"));
            tempString = localRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            dgFile.Add(new MiscClass.DataGridValue("Torritix Settings", "LoopA", "USER_DATA_01", "0x" + tempString));

            localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_user_data_01"));
            localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_write_protect"));
            binaryString = string.Join(string.Empty, localRegister.RegValueInt.ToString("X").PadLeft(2, '0').Select(c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));
            tempInt = Convert.ToInt32(binaryString[0].ToString());
            dgFile.Add(new MiscClass.DataGridValue("Torritix Settings", "LoopB", "Write Protect", (tempInt == 1 ? "Enabled" : "Disabled")));

            localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_user_data_00"));
            tempString = localRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            dgFile.Add(new MiscClass.DataGridValue("Torritix Settings", "LoopB", "USER_DATA_00", "0x" + tempString));

            localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_user_data_01"));
            tempString = localRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            dgFile.Add(new MiscClass.DataGridValue("Torritix Settings", "LoopB", "USER_DATA_01", "0x" + tempString));

            localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_user_data_01"));

            //SVI3 only data
            //Torritix programming guide/ FSM requirest these fiels to be programmed for SVI3 only
            //fw_config_torritix_svi3_vin_fullscale_10mv         
            //fw_config_torritix_svi3_pin_max                         
            //fw_config_torritix_svi3_icc_in_max               
            //fw_config_torritix_svi3_high_power[1:0]
            //fw_config_torritix_svi3_high_power[4:2]        
            //fw_config_torritix_svi3_high_power[7:5]         (ALSO NEEDS SPECIAL CHECK!!! -- Check if this field is equal to IccInMax_eff by running the equation. 
            //fw_config_torritix_svi3_ruby_gen1p1              
            //fw_config_torritix_svi3_psys_crit_source         
            //fw_config_torritix_svi3_psys_crit_threshold     
            //fw_config_torritix_svi3_psys_dbc_clr             
            //fw_config_torritix_svi3_psys_dbc_set            

            //Vin_FullScale = _10mV (this is the binary check of "fw_config_torritix_svi3_vin_fullscale_10mv") not directly added to data grids          *
            //Pin_Max = _1W (this is the binary check of "fw_config_torritix_svi3_pin_max") not directly added to data grids                              *
            //Iin_Max = _1A (this is the binary check of "fw_config_torritix_svi3_icc_in_max") not directly added to data grids                            *
            //hp_IccInMax = hp1 (fw_config_torritix_svi3_high_power[1:0]) "hp2" = fw_config_torritix_svi3_high_power[4:2], "hp3" = fw_config_torritix_svi3_high_power[7:5] 
            //IccInMax_eff = (_1A)*2 (datasheet calls it div2) (or) _1A*4 (datasheet calls it div4)                                                    * 
            //(hp_IccInMax+hp2+hp3)*IccInMax_eff = hp_Iin_Max                                                                                               
            //Pout_Max = max output power rating of Pkg                                                                       
            //PSYS_BLOCK_CFG[5] = 1h
            //PSYS_BLOCK_CFG[6] = 1h
            //PSYS_BLOCK_CFG[2] = 1h
            //PSYS_BLOCK_CFG[4] = 1h
            //fw_config_torritix_svi3_ruby_gen1p1                = 1h
            //fw_config_torritix_svi3_psys_crit_source           = 16h
            //fw_config_torritix_svi3_psys_crit_threshold        = 38h (56W)
            //fw_config_torritix_svi3_psys_dbc_clr               = 32h (50W)
            //fw_config_torritix_svi3_psys_dbc_set               = 20h (32W)

            int localInt, localInt2;
            double localDouble, localDouble2;

            // The string comparison is exact and case-sensitive, so the SVI3 rows are added only
            // when either loop mode is exactly "SVI3".
            if (lp0_opMode == "SVI3" || lp1_opMode == "SVI3") {
                localRegister = deviceRegisterValues.Find(x=>x.RegName.Equals("fw_config_torritix_svi3_vin_fullscale_10mv"));
                tempString = "0x" + localRegister.RegValueInt.ToString("X").PadLeft(2, '0');
                dgFile.Add(new MiscClass.DataGridValue("", "", localRegister.RegName, tempString));

                localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_torritix_svi3_pin_max"));
                tempString = "0x" + localRegister.RegValueInt.ToString("X").PadLeft(2, '0');
                dgFile.Add(new MiscClass.DataGridValue("", "", localRegister.RegName, tempString));

                localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_torritix_svi3_icc_in_max"));
                tempString = "0x" + localRegister.RegValueInt.ToString("X").PadLeft(2, '0');
                // localInt keeps the raw icc_in_max value for the product with the high_power[7:5]
                // multiplier and for the expected-value division below.
                localInt = localRegister.RegValueInt;
                dgFile.Add(new MiscClass.DataGridValue("", "", localRegister.RegName, tempString));

                localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_torritix_svi3_high_power[1:0]"));
                tempString = "0x" + localRegister.RegValueInt.ToString("X").PadLeft(2, '0');
                dgFile.Add(new MiscClass.DataGridValue("", "", localRegister.RegName, tempString));

                localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_torritix_svi3_high_power[4:2]"));
                tempString = "0x" + localRegister.RegValueInt.ToString("X").PadLeft(2, '0');
                dgFile.Add(new MiscClass.DataGridValue("", "", localRegister.RegName, tempString));

                localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_torritix_svi3_high_power[7:5]"));
                tempString = "0x" + localRegister.RegValueInt.ToString("X").PadLeft(2, '0');
                dgFile.Add(new MiscClass.DataGridValue("", "", localRegister.RegName, tempString));

                // Maps the high_power[7:5] code to a multiplier: 0→1, 1→2, 2→4, 3→0.5, 4→0.25,
                // 5→0.125, 6→0.0625; any other value, including 7, falls to 0.03125.
                tempInt = localRegister.RegValueInt;
                switch (tempInt) {
                    case 2: { tempDouble = 4; break; }
                    case 1: { tempDouble = 2; break; }
                    case 0: { tempDouble = 1; break; }
                    case 3: { tempDouble = .5; break; }
                    case 4: { tempDouble = .25; break; }
                    case 5: { tempDouble = .125; break; }
                    case 6: { tempDouble = .0625; break; }
                    default: { tempDouble = .03125; break; }
                }

                // Example: icc_in_max 50 with code 1 gives 50 × 2 = 100, which the checker row
                // shows as "(100A)".
                localDouble = localInt * tempDouble;

                localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("tlmd_iin_pwl_slope"));
                // RegValue's text is parsed as a decimal integer, and dividing by 8d keeps the
                // fraction, so 804 gives 100.5.
                tempInt = Convert.ToInt32(localRegister.RegValue.ToString());
                localDouble2 = tempInt / 8d;

                // The expected value is the actual multiplier when slope/8 equals icc_in_max ×
                // multiplier, and otherwise slope/8 ÷ icc_in_max. Example: a slope of 400 with
                // icc_in_max 50 gives 50, so the expected value is 1 and the note reads "Must be 1
                // to match IccInMax_eff (50A)". The note is built even when the values match.
                // Because the division is done in double, icc_in_max 0 yields Infinity, or NaN
                // when the slope is also 0, and does not throw.
                dgFile_checker.Add(new MiscClass.DataGridValue("", "", "fw_config_torritix_svi3_high_power[7:5]", tempDouble + " - (" + localDouble + "A)", "fw_config_torritix_svi3_high_power[7:5]", tempDouble, (localDouble2 != localDouble ? localDouble2 / localInt : tempDouble), "Must be " + (localDouble2 / localInt) + " to match IccInMax_eff (" + localDouble2 + "A)"));

                localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_torritix_svi3_psys_crit_source"));
                tempString = "0x" + localRegister.RegValueInt.ToString("X").PadLeft(2, '0');
                dgFile.Add(new MiscClass.DataGridValue("", "", localRegister.RegName, tempString));

                localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_torritix_svi3_psys_crit_threshold"));
                tempString = "0x" + localRegister.RegValueInt.ToString("X").PadLeft(2, '0');
                dgFile.Add(new MiscClass.DataGridValue("", "", localRegister.RegName, tempString));

                localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_torritix_svi3_psys_dbc_clr"));
                tempString = "0x" + localRegister.RegValueInt.ToString("X").PadLeft(2, '0');
                dgFile.Add(new MiscClass.DataGridValue("", "", localRegister.RegName, tempString));

                localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_torritix_svi3_psys_dbc_set"));
                tempString = "0x" + localRegister.RegValueInt.ToString("X").PadLeft(2, '0');
                dgFile.Add(new MiscClass.DataGridValue("", "", localRegister.RegName, tempString));
            }
        }

        public void ConfigCheckerRules(string deviceType, List<RegisterInformation.Register> deviceRegisterValues, List<MiscClass.DataGridValue> dgFile, List<MiscClass.DataGridValue> dgFile_checker) {

            RegisterInformation.Register localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("lv_iinsen_en"));
            // The actual and expected values are the same register value, in decimal for this row
            // and for wtchdgcfg.
            dgFile_checker.Add(new MiscClass.DataGridValue("", "", localRegister.RegName, localRegister.RegValueInt.ToString(), localRegister.RegName, localRegister.RegValueInt ));

            localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_reset_select"));
            // This row shows hex with an "h" suffix for both values, so 10 appears as "Ah".
            dgFile_checker.Add(new MiscClass.DataGridValue("", "", localRegister.RegName, localRegister.RegValueInt.ToString("X") + "h", localRegister.RegName, localRegister.RegValueInt.ToString("X") + "h"));

            localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("wtchdgcfg"));
            dgFile_checker.Add(new MiscClass.DataGridValue("", "", localRegister.RegName, localRegister.RegValueInt.ToString(), localRegister.RegName, localRegister.RegValueInt));
        }

        


        /// <summary>
        /// Checks nine select registers in a fixed order, and each match overwrites mode, so the
        /// last match wins. If both the loop0 power-good select and the VRHOT select equal value,
        /// the result is "VRHOT". When nothing matches, the result is "Unassigned".
        /// </summary>
        public string MP_Pins(List<RegisterInformation.Register> deviceRegisterValues, int value) {
            string mode = "Unassigned";

            RegisterInformation.Register localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_vrready_pgood_select_loop0"));
            tempInt = localRegister.RegValueInt;
            if (tempInt == value) { mode = "LoopA Power Good"; }

            localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_vrready_pgood_select_loop1"));
            tempInt = localRegister.RegValueInt;
            if (tempInt == value) { mode = "LoopB Power Good"; }

            localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_fault_select_loop0"));
            tempInt = localRegister.RegValueInt;
            if (tempInt == value) { mode = "LoopA Fault"; }

            localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_fault_select_loop1"));
            tempInt = localRegister.RegValueInt;
            if (tempInt == value) { mode = "LoopB Fault"; }

            localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_lpm_select_loop0"));
            tempInt = localRegister.RegValueInt;
            if (tempInt == value) { mode = "LoopA LPM#"; }

            localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_lpm_select_loop1"));
            tempInt = localRegister.RegValueInt;
            if (tempInt == value) { mode = "LoopB LPM#"; }

            localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_vrhot_select"));
            tempInt = localRegister.RegValueInt;
            if (tempInt == value) { mode = "VRHOT"; }

            localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_reset_select"));
            tempInt = localRegister.RegValueInt;
            if (tempInt == value) { mode = "SVI3 Reset"; }

            localRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_gamer_en_select"));
            tempInt = localRegister.RegValueInt;
            if (tempInt == value) { mode = "GAMER_EN"; }
           
            return mode;
        }

        /// <summary>
        /// Reads tVal as a two's-complement bit string of len bits. Invert and add one gives the
        /// magnitude, so "11111" becomes -1 and "10000" becomes -16. tVal must have at least len
        /// characters.
        /// </summary>
        public double SignedValue(string tVal, int len) {
            double tempDouble;
            int tempInt2;

            char[] tVal2 = tVal.ToCharArray();

            // The leading character is the sign bit. With len 5 the results run from -16 ("10000")
            // to 15 ("01111").
            if (tVal2[0] == '1') {

                // Only the first len characters are inverted before the string is parsed in base
                // 2.
                for (int i = 0; i < len; i++) {
                    if (tVal2[i] == '1') {
                        tVal2[i] = '0';
                    }
                    else {
                        tVal2[i] = '1';
                    }
                }
                tVal = new string(tVal2);

                tempInt2 = Convert.ToInt32(tVal, 2) + 1;
                tempDouble = tempInt2 * -1;
            }
            else {
                // Non-negative path: the whole string is parsed as plain binary.
                tempDouble = Convert.ToInt32(tVal, 2);
            }

            return tempDouble;
        }

        public double LinearFormat(string hexValue) {
            // LSB 11 bits are integer portion of value
            // MSB 5 bits exponent

            string binaryString = string.Join(string.Empty, hexValue.Select(c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));

            // Shorter input is padded at the front, so "3E8" gets exponent 0 and decodes to 1000;
            // four hex digits fill the 16 bits exactly.
            binaryString = binaryString.PadLeft(16, '0');

            // The 11 mantissa bits are read unsigned here. For "D3E8" they are 01111101000, which
            // is 1000.
            int intVal = Convert.ToInt32(binaryString.Substring(5, 11), 2);

            double doubleVal;

            // For "D3E8" the top five bits 11010 give -6 through SignedValue, so the result is
            // 1000 × 2^-6 = 15.625.
            doubleVal = SignedValue(binaryString.Substring(0, 5), 5);

            return intVal * Math.Pow(2, doubleVal);
        }

        /// <summary>
        /// The same decoding as LinearFormat, done with arithmetic on a 16-bit word value 0–65535,
        /// but here the mantissa is also signed. For 0xD3E8 = 54248: 54248 % 2048 = 1000, which
        /// stays positive because it is below 1024. 54248 / 2048 = 26, which becomes -6 because the
        /// value is at least 32768. The result is 1000 × 2^-6 = 15.625. For 0x07FF the mantissa is
        /// 2047 − 2048 = -1 with exponent 0, giving -1.
        /// </summary>
        public double SignedLinearFormat(int intValue) {
            // LSB 11 bits are integer portion of value
            // MSB 5 bits exponent

            double doubleVal = ((intValue % 2048) - (intValue % 2048 >= 1024 ? 2048 : 0)) * Math.Pow(2, ((intValue / 2048) - (intValue >= 32768 ? 32 : 0) ));

            return doubleVal;
        }

        public string Dec2Bin(int decValue, int length) {
            string decValueResult = "";
            string temp = "";
            int quotient = 0;

            // Collects remainders least significant bit first, so 6 gives "011" in temp, which is
            // then reversed to "110". Zero or a negative value skips the loop and yields only the
            // padding.
            while (decValue >= 1) {
                quotient = decValue / 2;
                temp = temp + (decValue % 2);
                decValue = quotient;
            }

            for (int i = temp.Length - 1; i >= 0; i--) {
                decValueResult = decValueResult + temp[i];
            }

            // Padding only widens: Dec2Bin(6, 4) returns "0110", and a result longer than length
            // is kept whole.
            decValueResult = decValueResult.PadLeft(length, '0');

            return decValueResult;
        }

        public int Bin2Dec(string binValue) {
            int decimalResult = 0;
            int baseResult = 1;
            // The binary digits are parsed as a decimal number and peeled off one decimal digit at
            // a time. Up to 19 digits fit in a long; more than that makes Int64.Parse throw an
            // overflow. A negative string skips the loop and returns 0.
            long binValue2 = Int64.Parse(binValue);

            while (binValue2 > 0) {
                long lastDigit = binValue2 % 10;
                binValue2/= 10;

                // Example "1011": the digits 1, 1, 0, 1 taken from the right give 1 + 2 + 0 + 8 =
                // 11.
                decimalResult += (int)(lastDigit * baseResult);
                baseResult *= 2;
            }

            return decimalResult;
        }

        public int Hex2Dec(string hexValue) {
            // Convert.ToInt32 with base 16 accepts an optional "0x" prefix, and eight digits above
            // 7FFFFFFF come back negative in two's complement, so "FFFFFFFF" is -1.
            return Convert.ToInt32(hexValue, 16);
        }

        public string Hex2Bin(string hexValue) {
            // There is no padding, so "0F" yields "1111".
            string binValue = Convert.ToString(Convert.ToInt32(hexValue, 16), 2);

            return binValue;
        }

        public string Hex2Ascii(string hexString) {
            try {
                string ascii = string.Empty;

                for (int i = 0; i < hexString.Length; i+=2) {
                    // Reads two hex digits per character. With an odd length the last single digit
                    // stands alone, so "486" gives 'H' and then character 6.
                    string hs = hexString.Substring(i, Math.Min(2, hexString.Length - i));

                    uint decval = System.Convert.ToUInt32(hs, 16);
                    char character = System.Convert.ToChar(decval);
                    ascii += character;

                }

                return ascii;
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); }

            return string.Empty;
        }

        public string Ascii2Hex(string asciiString) {
            String value;
            

            // Encoding.ASCII replaces characters outside ASCII with '?' (0x3F). BitConverter gives
            // "48-69", which becomes "0x4869", and an empty input returns just "0x".
            byte[] temp_ba = Encoding.ASCII.GetBytes(asciiString);
            value = "0x" + BitConverter.ToString(temp_ba).Replace("-", "");

            return value;
        }

    }
}
