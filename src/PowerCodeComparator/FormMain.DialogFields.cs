/*
 * Builds, for the selected device, the grid rows in dgFile and the expected-versus-actual rows in
 * dgFile_checker from that device's register list. It first works out shared values: vout offsets
 * from the vout_mode registers, values passed through LinearFormat, and the bit strings and
 * set-bit counts of both phase maps. For device types that fall to the switch's default and have
 * fw_config_vid_resolution_7 equal to 1, it then adds LoopA and LoopB Pin Max and Icc In Max
 * scaling, the expected telemetry gain exponent and mantissa, the write protect state and the user
 * data words. These values then go to a fixed sequence of DialogClass methods, starting with
 * BasicSettingsDialog, which can set ref values that later calls read, and ending with
 * ConfigCheckerRules. An exception inside the try, such as a register name missing from the list,
 * is reported in a message box and disables extParFileToolStripMenuItem.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace PowerCodeComparator
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Fills dgFile in place after clearing it, so the caller sees the rows through its own
        /// list; xlDlgField is only cleared. Every register is looked up by exact name with
        /// List.Find, which returns null when no name matches.
        /// </summary>
        public void FillDialogFields(List<RegisterInformation.Device> DeviceList, int slaveAddress_index, List<string> xlDlgField, List<MiscClass.DataGridValue> dgFile, ref int fpSsize,
            ref int fpSmapSize, ref int fp2Ssize, ref int fp2SmapSize, string deviceName)
        {
            //intitialize variables
            string tempStr = "";
            double tempNum;
            string tempBin = "";
            int tempInt;
            string intToHex = "-";
            string debug = "";
            string fpSfa3Hex = "", fp2Sfa3Hex = "";
            double fpSfa3 = 0.0, fp2Sfa3 = 0.0;
            double fpSr3 = 0.0, fp2Sr3 = 0.0;
            string fpSvidHex = "", fpSsviiout = "";
            string fp2Svidhex = "", fp2Ssviiout = "";
            string fpSsvi3Bin = "", fp2Ssvi3Bin = "";
            int vidResolution7 = 0, fpSdecimal = 0, fp2Sdecimal = 0;
            char tempChar;
            int fpsMAN = 0, fpsEXP = 0;

            string fpSvidcode = "", fp2Svidcode = "";
            // Sixteen empty slots each; all three arrays go by ref to BasicSettingsDialog, and
            // fgSvidcode_Voltage later goes to PhaseCurrentSenseTuningDialog.
            string[] fpSvidcode_Voltage = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            string[] fp2Svidcode_Voltage = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            string[] fgSvidcode_Voltage = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            double fpSvoffset3 = 0.0, fp2Svoffset3 = 0.0;
            int fpSvidoffset = 0, fp2Svidoffset = 0;
            double fpSvidoffset3 = 0.0, fp2Svidoffset3 = 0.0;
            string fpSmodemap = "";
            string fp2Smodemap = "";
            string fpSniLabel1A = "", fpSniLabel1B = "";

            // The lists are reused across calls, so they are emptied before refilling;
            // dgFile_checker is not a parameter but is cleared and refilled here in the same way.
            xlDlgField.Clear();
            dgFile.Clear();
            dgFile_checker.Clear();
            // The dialog object receives the same dgFile and dgFile_checker lists it is later
            // passed, so rows from every dialog method land in these two lists. This runs before
            // the try, so a failure here is not handled by the catch below.
            Dialogs.DialogClass dlg = new Dialogs.DialogClass(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceName, DeviceList[slaveAddress_index].DeviceRegisterValues,
                dgFile, dgFile_checker);

            try
            {
                // A missing register makes current_register null, and reading a member of it
                // throws; the catch then shows the "Missing register" message.
                RegisterInformation.Register current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_mode"));
                tempStr = string.Join(String.Empty, current_register.RegValueInt.ToString("X").PadLeft(1, '0').Select(
                                             c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));
                // RegValue is read through its string form as a decimal integer and scaled by
                // 2048; a RegValue of 1 gives an offset of 2048, and a non-numeric string throws
                // into the catch.
                tempInt = Convert.ToInt32(current_register.RegValue.ToString()) * 2048;
                fpSvidoffset = tempInt;

                current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_mode"));
                tempStr = string.Join(String.Empty, current_register.RegValueInt.ToString("X").PadLeft(1, '0').Select(
                                             c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));
                tempInt = Convert.ToInt32(current_register.RegValue.ToString()) * 2048;
                fp2Svidoffset = tempInt;

                current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_command"));
                // The command value plus the offset is a whole number, so its string form parses
                // as an int before it is written as hex for LinearFormat. For example, 0x200 (512)
                // plus 2048 gives 2560, passed on as "A00".
                tempNum = Convert.ToDouble(current_register.RegValueInt.ToString()) + fpSvidoffset;
                intToHex = (Convert.ToInt32(tempNum.ToString())).ToString("X");
                fpSvoffset3 = LinearFormat(intToHex);
                // Both the voffset3 and vidoffset3 variables hold the same LinearFormat result;
                // the dialog methods take one or the other.
                fpSvidoffset3 = fpSvoffset3;

                current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_command"));
                tempNum = Convert.ToDouble(current_register.RegValueInt.ToString()) + fp2Svidoffset;
                intToHex = (Convert.ToInt32(tempNum.ToString())).ToString("X");
                fp2Svoffset3 = LinearFormat(intToHex);
                fp2Svidoffset3 = fp2Svoffset3;

                    current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("fw_config_vid_resolution_7"));
                    // A value of 1 turns on both the scaling block in the switch's default case
                    // and the DellDialog call further down.
                    vidResolution7 = current_register.RegValueInt;

                    current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("fw_config_vid_resolution_6"));
                    Convert.ToInt32(current_register.RegValueInt.ToString());

                current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("mod0_phase_map"));

                // For McKinleyC and McKinleyD, as given by deviceType, the map is padded to three
                // hex digits (12 bits), otherwise to four (16 bits). PadLeft never shortens, so a
                // wider value keeps all its digits.
                if(deviceType == "McKinleyC" || deviceType == "McKinleyD")
                {
                    intToHex = current_register.RegValueInt.ToString("X").PadLeft(3, '0');
                }
                else
                {
                    intToHex = current_register.RegValueInt.ToString("X").PadLeft(4, '0');
                }

                // Each hex digit becomes four binary characters, most significant first. For
                // example, 0x0F with three-digit padding gives "00F" and then "000000001111".
                tempStr = string.Join(String.Empty, intToHex.Select(
                                         c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));
                fpSmodemap = tempStr;

                // The count of '1' characters is the number of set bits in the map; "000000001111"
                // gives 4, stored as fpSdecimal.
                tempInt = tempStr.Count(f => f == '1');
                fpSdecimal = tempInt;

                current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("mod1_phase_map"));

                if (deviceType == "McKinleyC" || deviceType == "McKinleyD")
                {
                    intToHex = current_register.RegValueInt.ToString("X").PadLeft(3, '0');
                }
                else
                {
                    intToHex = current_register.RegValueInt.ToString("X").PadLeft(4, '0');
                }

                tempStr = string.Join(String.Empty, intToHex.Select(
                                         c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));
                fp2Smodemap = tempStr;

                tempInt = tempStr.Count(f => f == '1');
                fp2Sdecimal = tempInt;

            // The four plain McKinley and Rainier types add nothing here. The two SVI types only
            // build the bit strings, and every other type takes the default case.
            switch (DeviceList[slaveAddress_index].DeviceType)
            {
                case "McKinleyC":
                case "McKinleyD":
                case "RainierB":
                case "RainierC":
                break;
                case "RainierB_SVI":
                case "RainierC_SVI":
                // Both loops take their bit string from the same register, so LoopA and LoopB use
                // the same scale codes.
                current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("fw_config_dell_svi3_high_power"));
                fpSsvi3Bin = Dec2Bin(current_register.RegValueInt, 8);
                    fp2Ssvi3Bin = Dec2Bin(current_register.RegValueInt, 8);
                break;
                default:

                // The default case builds the same two bit strings as the SVI case; they are read
                // only when vidResolution7 is 1.
                current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("fw_config_dell_svi3_high_power"));
                fpSsvi3Bin = Dec2Bin(current_register.RegValueInt, 8);
                fp2Ssvi3Bin = Dec2Bin(current_register.RegValueInt, 8);

                if (vidResolution7 == 1)
                {
                        current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("fw_config_dell_svi3_pin_max"));

                        // Characters 3 to 5 of the Dec2Bin string choose the Pin Max scale: "000"
                        // gives 2 W/bit, and each step doubles it up to 128 W/bit for "110". Any
                        // other text, including "111", gives 256.
                        fpSfa3Hex = fpSsvi3Bin.Substring(3, 3);
                        switch (fpSfa3Hex)
                        {
                            case ("000"):
                                fpSfa3 = 2.0;
                            break;
                            case ("001"):
                                fpSfa3 = 4.0;
                            break;
                            case ("010"):
                                fpSfa3 = 8.0;
                            break;
                            case ("011"):
                                fpSfa3 = 16.0;
                            break;
                            case ("100"):
                                fpSfa3 = 32.0;
                            break;
                            case ("101"):
                                fpSfa3 = 64.0;
                            break;
                            case ("110"):
                                fpSfa3 = 128.0;
                            break;
                            default:
                                fpSfa3 = 256.0;
                            break;
                        }

                        dgFile.Add(new MiscClass.DataGridValue("Dell/Scaling Limits", "LoopA", "Pin Max Scale", fpSfa3.ToString() + "W/bit"));
                        // The scale times the register's decimal value gives Pin Max in watts;
                        // scale 8 with a register value of 25 gives 200 W.
                        fpSfa3 = fpSfa3 * Convert.ToInt32(current_register.RegValue.ToString());
                        dgFile.Add(new MiscClass.DataGridValue("Dell/Scaling Limits", "LoopA", "Pin Max", current_register.RegValueInt.ToString("X").PadLeft(2, '0')
                            + "h(" + fpSfa3 + "W)"));

                    // The exponent is the negated whole part of log2 of Pin Max. For 200 W, log2
                    // is about 7.64, so the exponent is -7. The +1 branch applies only when the
                    // negated whole part is zero or positive, that is, below 2 W.
                    tempNum = -1 * Math.Truncate(Math.Log(fpSfa3, 2));
                    if (tempNum >= 0)
                    {
                        tempInt = (int)Math.Round(tempNum, MidpointRounding.ToEven) + 1;
                    }
                    else
                    {
                        tempInt = (int)Math.Round(tempNum, MidpointRounding.ToEven);
                    }

                    fpsEXP = tempInt;

                    // The mantissa is 4096 × 2^-EXP / Pin Max, rounded. For 200 W that is 4096 ×
                    // 128 / 200 = 2621.44, so 2621.
                    tempNum = Math.Pow(2, -(Math.Log(fpSfa3, 2) + tempInt));
                    fpsMAN = (int)Math.Round(tempNum * 4096);

                    // This keeps the mantissa within 12 bits. An exact power of two overshoots:
                    // 256 W gives EXP -8 and a mantissa of 4096, which becomes 2048 with EXP -7.
                    if (fpsMAN > 4095)
                    {
                        fpsMAN = fpsMAN / 2;
                        fpsEXP++;
                    }

                        current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("tlm0_pin_hs_telem_gain_exp"));
                        // Each checker row carries the register name, its actual value and the
                        // expected value just computed, so later steps can compare them.
                        dgFile_checker.Add(new MiscClass.DataGridValue("Dell/Scaling Limits", "LoopA", "Pin Max (" + current_register.RegName + ")", fpSfa3.ToString() + "W",
                            current_register.RegName, current_register.RegValueInt, fpsEXP));

                        current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("tlm0_pin_hs_telem_gain_man"));
                        dgFile_checker.Add(new MiscClass.DataGridValue("Dell/Scaling Limits", "LoopA", "Pin Max (" + current_register.RegName + ")", fpSfa3.ToString() + "W",
                            current_register.RegName, current_register.RegValueInt, fpsMAN));

                current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("fw_config_dell_svi3_icc_in_max"));

                        // Characters 0 to 2 choose the Icc In Max scale. "000", "001" and "010"
                        // give 1, 2 and 4 A/bit, "011" to "110" halve down from 0.5 to 0.0625, and
                        // anything else gives 0.03125.
                        fpSfa3Hex = fpSsvi3Bin.Substring(0, 3);
                        switch (fpSfa3Hex)
                        {
                            case ("010"):
                                tempNum = 4.0;
                                break;
                            case ("001"):
                                tempNum = 2.0;
                                break;
                            case ("000"):
                                tempNum = 1.0;
                                break;
                            case ("011"):
                                tempNum = 0.5;
                                break;
                            case ("100"):
                                tempNum = 0.25;
                                break;
                            case ("101"):
                                tempNum = 0.125;
                                break;
                            case ("110"):
                                tempNum = 0.0625;
                                break;
                            default:
                                tempNum = 0.03125;
                                break;
                        }

                        dgFile.Add(new MiscClass.DataGridValue("Dell/Scaling Limits", "LoopA", "Icc In Max Scale", tempNum.ToString() + "A/bit"));
                        // The scale times the register's decimal value gives the current; "011"
                        // with a value of 40 gives 20 A.
                        fpSr3 = tempNum * Convert.ToInt32(current_register.RegValue.ToString());
                        dgFile.Add(new MiscClass.DataGridValue("Dell/Scaling Limits", "LoopA", "Icc In Max", current_register.RegValueInt.ToString("X").PadLeft(2, '0')
                            + "h(" + fpSr3 + "A)"));

                    current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("pmb0_write_protect"));
                    // The byte is padded to two hex digits of four bits each, so index 0 is bit 7,
                    // the bit that a protect value such as 0x80 sets.
                    tempStr = string.Join(String.Empty, current_register.RegValueInt.ToString("X").PadLeft(2, '0').Select(
                                                 c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));
                    tempChar = tempStr[0];
                    tempInt = Convert.ToInt32(tempChar.ToString());
                    // The character '0' or '1' converts to 0 or 1. For example, 0x40 becomes
                    // "01000000", index 0 is '0', and the row reads Disabled. Values above 0xFF
                    // have more digits, so index 0 then falls in a higher bit.
                    if (tempInt == 1)
                    {
                        dgFile.Add(new MiscClass.DataGridValue("Dell Settings", "LoopA", "Write Protect", "Enabled"));
                    }
                    else
                    {
                        dgFile.Add(new MiscClass.DataGridValue("Dell Settings", "LoopA", "Write Protect", "Disabled"));
                    }

                    current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("pmb0_user_data_00"));
                    // User data words are shown as four hex digits with a 0x prefix; 0x12 appears
                    // as "0x0012".
                    intToHex = current_register.RegValueInt.ToString("X").PadLeft(4, '0');
                    dgFile.Add(new MiscClass.DataGridValue("Dell Settings", "LoopA", "USER_DATA_00", "0x" + intToHex));

                    current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("pmb0_user_data_01"));
                    intToHex = current_register.RegValueInt.ToString("X").PadLeft(4, '0');
                    dgFile.Add(new MiscClass.DataGridValue("Dell Settings", "LoopA", "USER_DATA_01", "0x" + intToHex));

                    current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("pmb0_user_data_01"));
                    current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("fw_config_dell_svi3_pin_max"));
                    // LoopB reads the same fw_config_dell_svi3_pin_max register as LoopA, and its
                    // scale code comes from the same bit string, so both loops get equal Pin Max
                    // values.
                    fp2Sfa3Hex = fp2Ssvi3Bin.Substring(3, 3);
                    switch (fp2Sfa3Hex)
                    {
                        case ("000"):
                            fp2Sfa3 = 2.0;
                            break;
                        case ("001"):
                            fp2Sfa3 = 4.0;
                            break;
                        case ("010"):
                            fp2Sfa3 = 8.0;
                            break;
                        case ("011"):
                            fp2Sfa3 = 16.0;
                            break;
                        case ("100"):
                            fp2Sfa3 = 32.0;
                            break;
                        case ("101"):
                            fp2Sfa3 = 64.0;
                            break;
                        case ("110"):
                            fp2Sfa3 = 128.0;
                            break;
                        default:
                            fp2Sfa3 = 256.0;
                            break;
                    }

                        dgFile.Add(new MiscClass.DataGridValue("Dell/Scaling Limits", "LoopB", "Pin Max Scale", fp2Sfa3.ToString() + "W/bit"));
                        fp2Sfa3 = fp2Sfa3 * Convert.ToInt32(current_register.RegValue.ToString());
                        dgFile.Add(new MiscClass.DataGridValue("Dell/Scaling Limits", "LoopB", "Pin Max", current_register.RegValueInt.ToString("X").PadLeft(2, '0')
                            + "h(" + fp2Sfa3 + "W)"));

                    // This repeats the LoopA exponent and mantissa steps and reuses fpsEXP and
                    // fpsMAN, overwriting the LoopA results, which have already been stored in
                    // checker rows.
                    tempNum = -1 * Math.Truncate(Math.Log(fp2Sfa3, 2));
                    if (tempNum >= 0)
                    {
                        tempInt = (int)Math.Round(tempNum, MidpointRounding.ToEven) + 1;
                    }
                    else
                    {
                        tempInt = (int)Math.Round(tempNum, MidpointRounding.ToEven);
                    }

                    fpsEXP = tempInt;

                    tempNum = Math.Pow(2, -(Math.Log(fp2Sfa3, 2) + tempInt));
                    fpsMAN = (int)Math.Round(tempNum * 4096);

                    if (fpsMAN > 4095)
                    {
                        fpsMAN = fpsMAN / 2;
                        fpsEXP++;
                    }

                        // The LoopB expected values are compared against the registers named here,
                        // and each row is labelled LoopB.
                        current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("tlm0_pin_hs_telem_gain_exp"));
                        dgFile_checker.Add(new MiscClass.DataGridValue("Dell/Scaling Limits", "LoopB", "Pin Max (" + current_register.RegName + ")", fp2Sfa3.ToString() + "W",
                            current_register.RegName, current_register.RegValueInt, fpsEXP));

                        current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("tlm0_pin_hs_telem_gain_man"));
                        dgFile_checker.Add(new MiscClass.DataGridValue("Dell/Scaling Limits", "LoopB", "Pin Max (" + current_register.RegName + ")", fp2Sfa3.ToString() + "W",
                            current_register.RegName, current_register.RegValueInt, fpsMAN));

                    current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("fw_config_dell_svi3_icc_in_max"));

                        // Same Icc In Max scale table as LoopA, read from the first three
                        // characters of LoopB's bit string.
                        fp2Sfa3Hex = fp2Ssvi3Bin.Substring(0, 3);
                        switch (fp2Sfa3Hex)
                        {
                            case ("010"):
                                tempNum = 4.0;
                            break;
                            case ("001"):
                                tempNum = 2.0;
                            break;
                            case ("000"):
                                tempNum = 1.0;
                            break;
                            case ("011"):
                                tempNum = 0.5;
                            break;
                            case ("100"):
                                tempNum = 0.25;
                            break;
                            case ("101"):
                                tempNum = 0.125;
                            break;
                            case ("110"):
                                tempNum = 0.0625;
                            break;
                            default:
                                tempNum = 0.03125;
                            break;
                        }

                        dgFile.Add(new MiscClass.DataGridValue("Dell/Scaling Limits", "LoopB", "Icc In Max Scale", tempNum.ToString() + "A/bit"));
                        fp2Sr3 = tempNum * Convert.ToInt32(current_register.RegValue.ToString());
                        dgFile.Add(new MiscClass.DataGridValue("Dell/Scaling Limits", "LoopB", "Icc In Max", current_register.RegValueInt.ToString("X").PadLeft(2, '0')
                            + "h(" + fp2Sr3 + "A)"));

                    current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("pmb1_write_protect"));
                    // The byte is padded to two hex digits as in LoopA, so the first character is
                    // bit 7 for values up to 0xFF.
                    tempStr = string.Join(String.Empty, current_register.RegValueInt.ToString("X").PadLeft(2, '0').Select(
                                                 c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));
                    // Same bit selection as loop A: index 0 is bit 7.
                    tempChar = tempStr[0];
                    tempInt = Convert.ToInt32(tempChar.ToString());
                    if (tempInt == 1)
                    {
                        dgFile.Add(new MiscClass.DataGridValue("Dell Settings", "LoopB", "Write Protect", "Enabled"));
                    }
                    else
                    {
                        dgFile.Add(new MiscClass.DataGridValue("Dell Settings", "LoopB", "Write Protect", "Disabled"));
                    }

                    current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("pmb1_user_data_00"));
                    // Same four-digit hex form as the LoopA user data rows.
                    intToHex = current_register.RegValueInt.ToString("X").PadLeft(4, '0');
                    dgFile.Add(new MiscClass.DataGridValue("Dell Settings", "LoopB", "USER_DATA_00", "0x" + intToHex));

                    current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("pmb1_user_data_01"));
                    intToHex = current_register.RegValueInt.ToString("X").PadLeft(4, '0');
                    dgFile.Add(new MiscClass.DataGridValue("Dell Settings", "LoopB", "USER_DATA_01", "0x" + intToHex));

                    current_register = DeviceList[slaveAddress_index].DeviceRegisterValues.Find(x => x.RegName.Equals("pmb1_user_data_01"));
                }
                        break;
            }

                // The first dialog call receives the output strings, offsets and voltage arrays by
                // ref and can set them. The later calls get these values by value, so this call
                // must come first, or they would see the initial empty strings.
                dlg.BasicSettingsDialog(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceRegisterValues, dgFile, dgFile_checker, ref fpSvidHex, ref fpSsviiout,
                    ref fpSvidcode, fpSmodemap, fpSdecimal, ref fpSvidoffset, ref fpSvidcode_Voltage, ref fpSvoffset3, ref fpSvidoffset3, ref fp2Svidhex, ref fp2Ssviiout, ref fp2Svidcode,
                    fp2Smodemap, fp2Sdecimal, ref fp2Svidoffset, ref fp2Svidcode_Voltage, ref fp2Svoffset3, ref fp2Svidoffset3, ref fgSvidcode_Voltage, ref fpSniLabel1A, ref fpSniLabel1B);
                // Any DeviceType containing "SVI" takes the SVI dialog; all others take the SVID
                // dialog, which also receives the sviiout and vidcode strings from the basic
                // settings call.
                if (DeviceList[slaveAddress_index].DeviceType.Contains("SVI"))
                {
                    dlg.SviDialog(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceRegisterValues, dgFile, dgFile_checker);
                }
                else
                {
                    dlg.SvidDialog(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceRegisterValues, dgFile, dgFile_checker, fpSsviiout, fpSvidcode,
                        fp2Ssviiout, fp2Svidcode);
                }
                // Same gate as the scaling block above: DellDialog runs only when
                // fw_config_vid_resolution_7 reads 1, for any device type.
                if (vidResolution7 == 1)
                {
                    dlg.DellDialog(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceRegisterValues, dgFile, dgFile_checker, fpSvidHex, fp2Svidhex);
                }

                // The rest run in a fixed order, each adding rows to the same two lists, so the
                // row order in the grid follows this call order.
                dlg.PMBusAddressControlDialog(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceRegisterValues, dgFile, dgFile_checker);
                dlg.OnOffSettingsDialog(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceRegisterValues, dgFile, dgFile_checker, fpSvidoffset, fp2Svidoffset, fpSvidHex,
                    fp2Svidhex);
                // Receives the set-bit counts of the two phase maps computed above.
                dlg.PowerStatePhaseControlSettingsDialog(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceRegisterValues, dgFile, dgFile_checker, fpSdecimal,
                    fp2Sdecimal);
                dlg.TemperatureSettingsDialog(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceRegisterValues, dgFile, dgFile_checker);
                dlg.MultiFunctionDialog(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceRegisterValues, dgFile, dgFile_checker, fp2Sdecimal, fpSvidHex, fp2Svidhex);
                dlg.PIDSettingsDialog(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceRegisterValues, dgFile, dgFile_checker);
                dlg.NonLinearControlsDialog(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceRegisterValues, dgFile, dgFile_checker);
                dlg.DCLoadlineSettingsDialog(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceRegisterValues, dgFile, dgFile_checker);
                dlg.HSPBDialog(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceRegisterValues, dgFile, dgFile_checker);
                dlg.DVIDDialog(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceRegisterValues, dgFile, dgFile_checker);
                dlg.CurrentEmulationDialog(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceRegisterValues, dgFile, dgFile_checker);
                dlg.FATRSettingsDialog(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceRegisterValues, dgFile, dgFile_checker);
                dlg.PWMSettingsDialog(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceRegisterValues, dgFile, dgFile_checker);
                dlg.FastVmodeDialog(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceRegisterValues, dgFile, dgFile_checker);
                // Receives both phase-map bit strings and their counts, plus the voltage array
                // that the basic settings call could fill.
                dlg.PhaseCurrentSenseTuningDialog(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceRegisterValues, dgFile, dgFile_checker, fpSdecimal, fpSmodemap, fp2Sdecimal,
                    fp2Smodemap, fgSvidcode_Voltage);
                dlg.OutputCurrentSenseTuningDialog(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceRegisterValues, dgFile, dgFile_checker);
                dlg.InputFaultProtectionDialog(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceRegisterValues, dgFile, dgFile_checker);
                // Receives the vout offsets and the LinearFormat results from the start of the
                // method; the second loop's phase count is passed as well.
                dlg.OutputVoltageFaultProtectionDialog(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceRegisterValues, dgFile, dgFile_checker,
                    fpSvidoffset, fpSvoffset3, fp2Svidoffset, fp2Sdecimal, fp2Svoffset3);
                dlg.OverCurrentProtectionDialog(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceRegisterValues, dgFile, dgFile_checker);
                // Receives the vidoffset3 values, which equal the voffset3 values passed to the
                // fault protection call.
                dlg.PMBusDialog(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceRegisterValues, dgFile, dgFile_checker, fpSvidoffset, fpSvidoffset3, fpSvidHex,
                    fp2Svidoffset, fp2Svidoffset3, fp2Sdecimal, fp2Svidhex);
                // Runs after every dialog has added its rows, so it sees the complete dgFile and
                // dgFile_checker lists.
                dlg.ConfigCheckerRules(DeviceList[slaveAddress_index].DeviceType, DeviceList[slaveAddress_index].DeviceRegisterValues, dgFile, dgFile_checker);
            }
            catch
            {
                // The last row added shows how far filling got before the failure; with no rows,
                // debug stays empty.
                if (dgFile.Count > 0)
                {
                    debug = dgFile[dgFile.Count - 1].DlgName + "-" + dgFile[dgFile.Count - 1].DlgFieldName;
                }
                // tempBin is never assigned after its empty start, so only debug adds detail to
                // the message. Rows added before the failure stay in dgFile.
                MessageBox.Show("Missing register information from the loaded configuration file.\n" + tempBin + " " + debug, "Missing Register");
                // After a failed fill, the menu item stays disabled until other code enables it
                // again.
                extParFileToolStripMenuItem.Enabled = false;
            }
        }
    }
}
