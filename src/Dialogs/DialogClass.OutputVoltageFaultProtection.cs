/*
 * Turns raw register values for two loops into labelled text rows for the output voltage fault
 * protection section: Loop A reads the pmb0/fault0 registers and Loop B the pmb1/fault1 registers.
 * Each setting is found by register name, then decoded in one of three ways: LinearFormat for
 * threshold voltages, a direct copy for the relative thresholds, or slices of an 8-character
 * Dec2Bin string for fault response, retry count and retry delay. Every decoded setting is
 * appended to dgFile. The two UV thresholds of each loop also get hysteresis added and are checked
 * against vboot, with the result appended to dgFile_checker. tempDouble, tempString, binaryString
 * and tempInt are class members rather than locals, so every step overwrites whatever the previous
 * step left in them.
 */
using MiscClass;
using RegisterInformation;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dialogs
{
    partial class DialogClass
    {
        /// <summary>
        /// Each register named below must be in deviceRegisterValues, because no result of Find is
        /// checked before it is read. The vout_mode arguments are added to each raw threshold
        /// before decoding. A vboot of 0 turns off the UV-versus-vboot check for that loop, so the
        /// check row always shows the plain sum. Rows are appended in the order written here.
        /// </summary>
        public void OutputVoltageFaultProtectionDialog(string deviceType, List<Register> deviceRegisterValues, List<DataGridValue> dgFile, List<DataGridValue> dgFile_checker, int lp0_vout_mode, double pmb0_vboot, int lp1_vout_mode, int lp1_nphmax, double pmb1_vboot)
        {
            // This one variable is reused for every lookup, so each block has to assign it before
            // reading RegValueInt or RegValue.
            Register deviceRegister;

            //Loop A
            //OV
            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_ov_warn_limit"));
            // The threshold is the register's integer value plus lp0_vout_mode. For example, a raw
            // value of 400 with a mode of 0 gives 400, which becomes the hex text "190" on the
            // next line and is then passed to LinearFormat.
            tempDouble = Convert.ToDouble(deviceRegister.RegValueInt.ToString()) + lp0_vout_mode;
            // The sum goes through its string form and Convert.ToInt32, so it must be a whole
            // number. Text such as "400.5" would not parse. The "X" format gives uppercase hex
            // with no prefix or padding.
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            // The decoded voltage is shown with four decimals and a "V" suffix, for example 1.2
            // becomes "1.2000V".
            dgFile.Add(new DataGridValue("Output Voltage Fault Protection", "LoopA", "Fixed OV Warn Threshold", tempDouble.ToString("F4") + "V"));

            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_ov_fault_limit"));
            tempDouble = Convert.ToDouble(deviceRegister.RegValueInt.ToString()) + lp0_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("Output Voltage Fault Protection", "LoopA", "Fixed OVP Threshold", tempDouble.ToString("F4") + "V"));

            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_ovp_relative_thresh"));
            // The relative thresholds use RegValue rather than RegValueInt and are not decoded.
            // The value is shown as plain text with an "mV" suffix and no fixed number of
            // decimals.
            tempDouble = Convert.ToDouble(deviceRegister.RegValue.ToString());
            dgFile.Add(new DataGridValue("Output Voltage Fault Protection", "LoopA", "Relative OVP Value", tempDouble.ToString() + "mV"));

            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_ov_fault_response"));
            // Dec2Bin yields an 8-character string. Characters 0–1 select the response mode,
            // characters 2–4 the retry count and characters 5–7 the delay exponent, and each block
            // below slices the same string at those positions.
            binaryString = Dec2Bin(deviceRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(0, 2));
            // Value 1 has no case of its own, so it falls to the default and shows "-".
            switch (tempInt)
            {
                case 0:
                    tempString = "Ignore";
                    break;
                case 2:
                    tempString = "Disable and Retry";
                    break;
                case 3:
                    tempString = "Disable and Resume when OK";
                    break;
                default:
                    tempString = "-";
                    break;
            }
            dgFile.Add(new DataGridValue("Output Voltage Fault Protection", "LoopA", "OVP Fault Response", tempString));

            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_ov_fault_response"));
            binaryString = Dec2Bin(deviceRegister.RegValueInt, 8);
            // The three-character slice gives 0 to 7. Values 0–6 name an explicit retry count, and
            // 7 reaches the default, which reports continuous retry.
            tempInt = Bin2Dec(binaryString.Substring(2, 3));
            switch (tempInt)
            {
                case 0:
                    tempString = "No Retry";
                    break;
                case 1:
                    tempString = "Retry 1x";
                    break;
                case 2:
                    tempString = "Retry 2x";
                    break;
                case 3:
                    tempString = "Retry 3x";
                    break;
                case 4:
                    tempString = "Retry 4x";
                    break;
                case 5:
                    tempString = "Retry 5x";
                    break;
                case 6:
                    tempString = "Retry 6x";
                    break;
                default:
                    tempString = "Retry Continiously";
                    break;
            }
            dgFile.Add(new DataGridValue("Output Voltage Fault Protection", "LoopA", "OVP Fault Retry Settings", tempString));

            // The first two characters of this loop's fw_config_faults register choose the base
            // unit for the retry delay: 0→1, 1→4, 2→16, and 3 falls to the default of 256.
            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_fw_config_faults"));
            binaryString = Dec2Bin(deviceRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(0, 2));
            switch (tempInt)
            {
                case 0:
                    tempDouble = 1;
                    break;
                case 1:
                    tempDouble = 4;
                    break;
                case 2:
                    tempDouble = 16;
                    break;
                default:
                    tempDouble = 256;
                    break;
            }

            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_ov_fault_response"));
            binaryString = Dec2Bin(deviceRegister.RegValueInt, 8);
            // The last three characters of the response register give an exponent n from 0 to 7.
            // It scales the base unit chosen above, which is still held in tempDouble.
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            // Delay = 2^n × base. For example, base 4 with n = 3 gives 32, shown as "32ms". The
            // largest value is 2^7 × 256 = 32768 ms.
            tempDouble = Math.Pow(2, tempInt) * tempDouble;
            dgFile.Add(new DataGridValue("Output Voltage Fault Protection", "LoopA", "OVP Fault Retry Delay Time", tempDouble.ToString("F0") + "ms"));

            //UV
            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_uv_warn_limit"));
            tempDouble = Convert.ToDouble(deviceRegister.RegValueInt.ToString()) + lp0_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("Output Voltage Fault Protection", "LoopA", "Fixed UV Warn Threshold", tempDouble.ToString("F4") + "V"));
            // The bare threshold is kept before hysteresis is added, so the check row can show the
            // sum and its two parts separately.
            double fixed_uv_warn_thresh = tempDouble;

            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fault0_vout_fault_hyst"));
            // Each hysteresis count adds 0.005 V. For example, a raw value of 10 adds 0.05 V, so a
            // 0.6 V threshold becomes 0.65 V.
            tempDouble += deviceRegister.RegValueInt * 0.005;
            // The check passes when the threshold plus hysteresis is below pmb0_vboot, or when
            // pmb0_vboot is 0; the result column then holds just the sum. Otherwise the result
            // column holds the inequality text, for example "(0.6V + 0.05V) < 0.6V" when vboot is
            // 0.6. The sum here uses the default ToString rather than F4, so it can show more
            // digits than the dgFile row.
            dgFile_checker.Add(new DataGridValue("Output Voltage Fault Protection", "LoopA", "Fixed UV Warn Threshold (vout_uv_warn_limit + vout_fault_hyst)", tempDouble.ToString() + "V (" + fixed_uv_warn_thresh + "V + " + (tempDouble - fixed_uv_warn_thresh) + "V)", "pmb0_vout_uv_warn_limit", tempDouble.ToString() + "V", (tempDouble < pmb0_vboot || pmb0_vboot == 0) ? tempDouble.ToString() + "V" : "(" + fixed_uv_warn_thresh + "V + " + (tempDouble - fixed_uv_warn_thresh) + "V) < " + pmb0_vboot + "V", "(Fixed UV Warn Thresh + VOUT deassertion Hyst) < Vboot (" + pmb0_vboot + "V)"));

            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_uv_fault_limit"));
            tempDouble = Convert.ToDouble(deviceRegister.RegValueInt.ToString()) + lp0_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("Output Voltage Fault Protection", "LoopA", "Fixed UVP Threshold", tempDouble.ToString("F4") + "V"));
            // The UVP threshold is saved the same way before hysteresis is added.
            double fixed_uv_fault_thresh = tempDouble;

            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fault0_vout_fault_hyst"));
            // The same fault0 hysteresis register is read again and added on top of the UVP
            // threshold, with the same 0.005 V step.
            tempDouble += deviceRegister.RegValueInt * 0.005;
            // This follows the UV warn check above with the UVP sum: the plain sum passes when it
            // is below pmb0_vboot or when pmb0_vboot is 0, and otherwise the inequality text is
            // shown.
            dgFile_checker.Add(new DataGridValue("Output Voltage Fault Protection", "LoopA", "Fixed UVP Threshold (vout_uv_fault_limit + vout_fault_hyst)", tempDouble.ToString() + "V (" + fixed_uv_fault_thresh + "V + " + (tempDouble - fixed_uv_fault_thresh) + "V)", "pmb0_vout_uv_fault_limit", tempDouble.ToString() + "V", (tempDouble < pmb0_vboot || pmb0_vboot == 0) ? tempDouble.ToString() + "V" : "(" + fixed_uv_fault_thresh + "V + " + (tempDouble - fixed_uv_fault_thresh) + "V) < " + pmb0_vboot + "V", "Fixed UVP Thresh + VOUT deassertion Hyst  < Vboot (" + pmb0_vboot + "V)"));

            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_uvp_relative_thresh"));
            tempDouble = Convert.ToDouble(deviceRegister.RegValue.ToString());
            dgFile.Add(new DataGridValue("Output Voltage Fault Protection", "LoopA", "Relative UVP Value", tempDouble.ToString() + "mV"));

            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_uv_fault_response"));
            binaryString = Dec2Bin(deviceRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(0, 2));
            // UV responses map only 0 to "Ignore" and 2 to "Shutdown". Value 3 and value 1 both
            // show "-".
            switch (tempInt)
            {
                case 0:
                    tempString = "Ignore";
                    break;
                case 2:
                    tempString = "Shutdown";
                    break;
                case 3:
                    tempString = "-";
                    break;
                default:
                    tempString = "-";
                    break;
            }
            dgFile.Add(new DataGridValue("Output Voltage Fault Protection", "LoopA", "UVP Fault Response", tempString));

            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_uv_fault_response"));
            binaryString = Dec2Bin(deviceRegister.RegValueInt, 8);
            // Characters 2–4 of the UV response register are decoded the same way as the OV retry
            // count.
            tempInt = Bin2Dec(binaryString.Substring(2, 3));
            switch (tempInt)
            {
                case 0:
                    tempString = "No Retry";
                    break;
                case 1:
                    tempString = "Retry 1x";
                    break;
                case 2:
                    tempString = "Retry 2x";
                    break;
                case 3:
                    tempString = "Retry 3x";
                    break;
                case 4:
                    tempString = "Retry 4x";
                    break;
                case 5:
                    tempString = "Retry 5x";
                    break;
                case 6:
                    tempString = "Retry 6x";
                    break;
                default:
                    tempString = "Retry Continiously";
                    break;
            }
            dgFile.Add(new DataGridValue("Output Voltage Fault Protection", "LoopA", "UVP Fault Retry Settings", tempString));

            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_fw_config_faults"));
            binaryString = Dec2Bin(deviceRegister.RegValueInt, 8);
            // tempDouble was overwritten by the UV retry row, so the base delay unit has to be
            // derived again from fw_config_faults before the UV delay is computed.
            tempInt = Bin2Dec(binaryString.Substring(0, 2));
            switch (tempInt)
            {
                case 0:
                    tempDouble = 1;
                    break;
                case 1:
                    tempDouble = 4;
                    break;
                case 2:
                    tempDouble = 16;
                    break;
                default:
                    tempDouble = 256;
                    break;
            }

            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_uv_fault_response"));
            binaryString = Dec2Bin(deviceRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            // This mirrors the OV delay calculation, with the exponent taken from the UV response
            // register instead.
            tempDouble = Math.Pow(2, tempInt) * tempDouble;
            dgFile.Add(new DataGridValue("Output Voltage Fault Protection", "LoopA", "UVP Fault Retry Delay Time", tempDouble.ToString("F0") + "ms"));

            //Loop B
            //OV
            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_ov_warn_limit"));
            // Loop B runs the same conversion on pmb1 registers and adds lp1_vout_mode instead of
            // lp0_vout_mode.
            tempDouble = Convert.ToDouble(deviceRegister.RegValueInt.ToString()) + lp1_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("Output Voltage Fault Protection", "LoopB", "Fixed OV Warn Threshold", tempDouble.ToString("F4") + "V"));

            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_ov_fault_limit"));
            tempDouble = Convert.ToDouble(deviceRegister.RegValueInt.ToString()) + lp1_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("Output Voltage Fault Protection", "LoopB", "Fixed OVP Threshold", tempDouble.ToString("F4") + "V"));

            // Like Loop A, the relative OVP value is the unconverted RegValue with an "mV" suffix.
            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_ovp_relative_thresh"));
            tempDouble = Convert.ToDouble(deviceRegister.RegValue.ToString());
            dgFile.Add(new DataGridValue("Output Voltage Fault Protection", "LoopB", "Relative OVP Value", tempDouble.ToString() + "mV"));

            // The Loop B OV response uses the same character slices and mapping as Loop A, and
            // value 1 again shows "-".
            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_ov_fault_response"));
            binaryString = Dec2Bin(deviceRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(0, 2));
            switch (tempInt)
            {
                case 0:
                    tempString = "Ignore";
                    break;
                case 2:
                    tempString = "Disable and Retry";
                    break;
                case 3:
                    tempString = "Disable and Resume when OK";
                    break;
                default:
                    tempString = "-";
                    break;
            }
            dgFile.Add(new DataGridValue("Output Voltage Fault Protection", "LoopB", "OVP Fault Response", tempString));

            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_ov_fault_response"));
            binaryString = Dec2Bin(deviceRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(2, 3));
            switch (tempInt)
            {
                case 0:
                    tempString = "No Retry";
                    break;
                case 1:
                    tempString = "Retry 1x";
                    break;
                case 2:
                    tempString = "Retry 2x";
                    break;
                case 3:
                    tempString = "Retry 3x";
                    break;
                case 4:
                    tempString = "Retry 4x";
                    break;
                case 5:
                    tempString = "Retry 5x";
                    break;
                case 6:
                    tempString = "Retry 6x";
                    break;
                default:
                    tempString = "Retry Continiously";
                    break;
            }
            dgFile.Add(new DataGridValue("Output Voltage Fault Protection", "LoopB", "OVP Fault Retry Settings", tempString));

            // The Loop B delay base comes from pmb1_fw_config_faults, so the two loops can have
            // different delay units.
            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_fw_config_faults"));
            binaryString = Dec2Bin(deviceRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(0, 2));
            switch (tempInt)
            {
                case 0:
                    tempDouble = 1;
                    break;
                case 1:
                    tempDouble = 4;
                    break;
                case 2:
                    tempDouble = 16;
                    break;
                default:
                    tempDouble = 256;
                    break;
            }

            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_ov_fault_response"));
            binaryString = Dec2Bin(deviceRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            tempDouble = Math.Pow(2, tempInt) * tempDouble;
            dgFile.Add(new DataGridValue("Output Voltage Fault Protection", "LoopB", "OVP Fault Retry Delay Time", tempDouble.ToString("F0") + "ms"));

            //UV
            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_uv_warn_limit"));
            tempDouble = Convert.ToDouble(deviceRegister.RegValueInt.ToString()) + lp1_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("Output Voltage Fault Protection", "LoopB", "Fixed UV Warn Threshold", tempDouble.ToString("F4") + "V"));
            // The Loop A local is reused here, so from this point it holds the Loop B warn
            // threshold.
            fixed_uv_warn_thresh = tempDouble;

            // Loop B takes its hysteresis from fault1_vout_fault_hyst, with the same 0.005 V step
            // per count.
            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fault1_vout_fault_hyst"));
            tempDouble += deviceRegister.RegValueInt * 0.005;
            // Loop B builds the result column in a variable instead of inline, so that it can
            // carry an extra pass condition.
            string temp_column;
            // Besides the two Loop A conditions, Loop B also passes when lp1_nphmax is 0, and then
            // shows the sum whatever vboot is.
            if (lp1_nphmax == 0 || tempDouble < pmb1_vboot || pmb1_vboot == 0)
            {
                temp_column = tempDouble.ToString() + "V";
            }
            else
            {
                temp_column = "(" + fixed_uv_warn_thresh + "V + " + (tempDouble - fixed_uv_warn_thresh) + "V) < " + pmb1_vboot + "V";
            }
            // The last argument describes the rule against pmb1_vboot. The result column comes
            // from the branch above.
            dgFile_checker.Add(new DataGridValue("Output Voltage Fault Protection", "LoopB", "Fixed UV Warn Threshold (vout_uv_warn_limit + vout_fault_hyst)", tempDouble.ToString() + "V (" + fixed_uv_warn_thresh + "V + " + (tempDouble - fixed_uv_warn_thresh) + "V)", "pmb1_vout_uv_warn_limit", tempDouble.ToString() + "V", temp_column, "Fixed UV Warn Thresh + VOUT deassertion Hyst < Vboot (" + pmb1_vboot + "V)"));

            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_uv_fault_limit"));
            tempDouble = Convert.ToDouble(deviceRegister.RegValueInt.ToString()) + lp1_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("Output Voltage Fault Protection", "LoopB", "Fixed UVP Threshold", tempDouble.ToString("F4") + "V"));
            // The Loop A UVP local is reused in the same way, so from here on it holds the Loop B
            // UVP threshold.
            fixed_uv_fault_thresh = tempDouble;

            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fault1_vout_fault_hyst"));
            tempDouble += deviceRegister.RegValueInt * 0.005;

            // This is the same three-way pass condition as for the warn threshold, now applied to
            // the UVP threshold plus hysteresis.
            if (lp1_nphmax == 0 || tempDouble < pmb1_vboot || pmb1_vboot == 0)
            {
                temp_column = tempDouble.ToString() + "V";
            }
            else
            {
                temp_column = "(" + fixed_uv_fault_thresh + "V + " + (tempDouble - fixed_uv_fault_thresh) + "V) < " + pmb1_vboot + "V";
            }

            // The Loop B UVP check row uses the same column layout as the Loop B warn check row.
            dgFile_checker.Add(new DataGridValue("Output Voltage Fault Protection", "LoopB", "Fixed UVP Threshold (vout_uv_fault_limit + vout_fault_hyst)", tempDouble.ToString() + "V (" + fixed_uv_fault_thresh + "V + " + (tempDouble - fixed_uv_fault_thresh) + "V)", "pmb1_vout_uv_fault_limit", tempDouble.ToString() + "V", temp_column, "Fixed UVP Thresh + VOUT deassertion Hyst < Vboot (" + pmb1_vboot + "V)"));

            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_uvp_relative_thresh"));
            // The Loop B relative UVP value is shown as raw text in millivolts, matching Loop A.
            tempDouble = Convert.ToDouble(deviceRegister.RegValue.ToString());
            dgFile.Add(new DataGridValue("Output Voltage Fault Protection", "LoopB", "Relative UVP Value", tempDouble.ToString() + "mV"));

            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_uv_fault_response"));
            binaryString = Dec2Bin(deviceRegister.RegValueInt, 8);
            // The Loop B UV response uses the Loop A UV mapping: only 0 and 2 have names.
            tempInt = Bin2Dec(binaryString.Substring(0, 2));
            switch (tempInt)
            {
                case 0:
                    tempString = "Ignore";
                    break;
                case 2:
                    tempString = "Shutdown";
                    break;
                case 3:
                    tempString = "-";
                    break;
                default:
                    tempString = "-";
                    break;
            }
            dgFile.Add(new DataGridValue("Output Voltage Fault Protection", "LoopB", "UVP Fault Response", tempString));

            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_uv_fault_response"));
            binaryString = Dec2Bin(deviceRegister.RegValueInt, 8);
            // Characters 2–4 of the Loop B UV response give the retry count, and 7 means
            // continuous.
            tempInt = Bin2Dec(binaryString.Substring(2, 3));
            switch (tempInt)
            {
                case 0:
                    tempString = "No Retry";
                    break;
                case 1:
                    tempString = "Retry 1x";
                    break;
                case 2:
                    tempString = "Retry 2x";
                    break;
                case 3:
                    tempString = "Retry 3x";
                    break;
                case 4:
                    tempString = "Retry 4x";
                    break;
                case 5:
                    tempString = "Retry 5x";
                    break;
                case 6:
                    tempString = "Retry 6x";
                    break;
                default:
                    tempString = "Retry Continiously";
                    break;
            }
            dgFile.Add(new DataGridValue("Output Voltage Fault Protection", "LoopB", "UVP Fault Retry Settings", tempString));

            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_fw_config_faults"));
            binaryString = Dec2Bin(deviceRegister.RegValueInt, 8);
            // The base unit is derived again because tempDouble last held the relative UVP value
            // and no longer holds the base.
            tempInt = Bin2Dec(binaryString.Substring(0, 2));
            switch (tempInt)
            {
                case 0:
                    tempDouble = 1;
                    break;
                case 1:
                    tempDouble = 4;
                    break;
                case 2:
                    tempDouble = 16;
                    break;
                default:
                    tempDouble = 256;
                    break;
            }

            deviceRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_uv_fault_response"));
            binaryString = Dec2Bin(deviceRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            // This is the final row. 2^n times the Loop B base gives the UV retry delay in whole
            // milliseconds.
            tempDouble = Math.Pow(2, tempInt) * tempDouble;
            dgFile.Add(new DataGridValue("Output Voltage Fault Protection", "LoopB", "UVP Fault Retry Delay Time", tempDouble.ToString("F0") + "ms"));
        }
    }
}
