/*
 * Converts a device's register readings into display rows of non-linear control settings for two
 * loops, LoopA and then LoopB. One method looks up each register by exact name in the supplied
 * list and converts its value. The value may be a raw integer, a parsed string, a packed bandwidth
 * code or a hex-padded loadline word. Each result is appended to dgFile as a four-string row of
 * category, loop, label and formatted text. LoopB repeats LoopA's sequence with mod1/pmb1 register
 * names in place of mod0/pmb0, and deviceType picks alternate registers or formulas for McKinleyC
 * and McKinleyD. Intermediate values pass through DialogClass members (tempDouble, tempInt,
 * tempString, binaryString, temp) rather than locals, and the class helpers Dec2Bin, Bin2Dec and
 * LinearFormat do the bit-string and loadline decoding.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;



namespace Dialogs
{
    partial class DialogClass
    {
        /// <summary>
        /// Returns nothing and only appends to dgFile, so the caller's list grows in place, in a
        /// fixed row order that later code sees as-is. If a lookup or parse throws partway through,
        /// the rows already appended stay in dgFile. deviceType is compared by exact string
        /// equality with "McKinleyC" and "McKinleyD", so any other string, including a different
        /// casing, takes the default branches.
        /// </summary>
        public void NonLinearControlsDialog(string deviceType, List<RegisterInformation.Register> deviceRegisterValues, List<MiscClass.DataGridValue> dgFile, List<MiscClass.DataGridValue> dgFile_checker)
        {
            // string.Equals(string) is an ordinal, case-sensitive match, so the list must hold
            // this exact name. No lookup in the method checks whether Find matched before its
            // members are read.
            RegisterInformation.Register matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_tr_uv_disable"));

            // Only a value of exactly 1 is shown as Disabled. A value of 0, or any other value, is
            // shown as Enabled.
            if (matchedRegister.RegValueInt == 1)
            {
                dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopA", "Enable ATRH", "Disabled"));
            }
            else
            {
                dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopA", "Enable ATRH", "Enabled"));
            }

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_uv_entry_err_th"));
            tempDouble = Convert.ToDouble(matchedRegister.RegValue.ToString());
            // "F4" always prints four decimals before the unit is appended, so a stored value of
            // 12.5 is shown as "12.5000mV".
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopA", "ATRH Entry Voltage Error Threshold", tempDouble.ToString("F4") + "mV"));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_uv_entry_slope_th"));
            tempDouble = Convert.ToDouble(matchedRegister.RegValue.ToString());
            // Unlike the ATRL entry slope further down, this slope is shown unscaled.
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopA", "ATRH Entry Voltage Slope Threshold", tempDouble.ToString("F4") + "mV/ns"));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_uv_exit_err_th"));
            tempDouble = Convert.ToDouble(matchedRegister.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopA", "ATRH Exit Voltage Error Threshold", tempDouble.ToString("F4") + "mV"));


            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_uv_exit_slope_th"));
            tempDouble = Convert.ToDouble(matchedRegister.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopA", "ATRH Exit Voltage Slope Threshold", tempDouble.ToString("F4") + "mV/ns"));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_freq_boost"));
            // The boost gains are shown as their raw integer register values, with no unit or
            // conversion.
            tempInt = matchedRegister.RegValueInt;
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopA", "Boost Freq. Gain based on VErr", tempInt.ToString()));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_freq_boost_kd"));
            tempInt = matchedRegister.RegValueInt;
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopA", "Boost Freq. Gain based on VErr Slope", tempInt.ToString()));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_freq_boost_incr"));
            tempInt = matchedRegister.RegValueInt;
            // Zero is a sentinel that is displayed as Disabled. Any other increment is printed as
            // its raw integer.
            if (tempInt == 0)
            {
                dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopA", "Frequency Boost Increment", "Disabled"));
            }
            else
            {
                dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopA", "Frequency Boost Increment", tempInt.ToString()));
            }
            
            
            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_tran_uv_cc_boost"));
            tempInt = matchedRegister.RegValueInt;
            // Raw integer gain, with no scaling.
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopA", "Boost ATR Current Gain based on VErr", tempInt.ToString()));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_tran_uv_cc_boost_kd"));
            tempInt = matchedRegister.RegValueInt;
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopA", "Boost ATR Current Gain based on VErr Sloe", tempInt.ToString()));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_cc_boost_chg"));
            tempInt = matchedRegister.RegValueInt;
            // Same zero-means-Disabled rule as the frequency boost increment above.
            if (tempInt == 0)
            {
                dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopA", "Control Current Boost Reduction", "Disabled"));
            }
            else
            {
                dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopA", "Control Current Boost Reduction", tempInt.ToString()));
            }
            

            // On McKinleyD the steady-state P term comes from a separate firmware-config register.
            // On every other device type it reuses mod0_kp_uv, so the Steady-State and FATR rows
            // then show the same number.
            if (deviceType == "McKinleyD")
            {
                matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_fatr_steady_state_kp_uv_0"));
                tempString = matchedRegister.RegValueInt.ToString();
                dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopA", "UV Control P Term_Steady-State", tempString));
            }
            else
            {
                matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_kp_uv"));
                tempString = matchedRegister.RegValueInt.ToString();
                dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopA", "UV Control P Term_Steady-State", tempString));
            }

            // The FATR P term always reads mod0_kp_uv, whatever the device type.
            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_kp_uv"));
            tempInt = matchedRegister.RegValueInt;
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopA", "UV Control P Term_FATR", tempInt.ToString()));

            // Only the register choice is branched here. The row is added once after the if/else,
            // so both branches must set tempString.
            if (deviceType == "McKinleyD")
            {
                matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_fatr_steady_state_kd_uv_0"));
                tempString = matchedRegister.RegValueInt.ToString();
            }
            else
            {
                matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_kd_uv"));
                tempString = matchedRegister.RegValueInt.ToString();
            }
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopA", "UV Control D Term_Steady-State", tempString));

            // As with the P term, the FATR D term always reads mod0_kd_uv. On non-McKinleyD
            // devices it therefore repeats the Steady-State value.
            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_kd_uv"));
            tempInt = matchedRegister.RegValueInt;
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopA", "UV Control D Term_FATR", tempInt.ToString()));

            // Shown as the raw register integer, with no unit.
            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_v_lift"));
            tempInt = matchedRegister.RegValueInt;
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopA", "ATRH Voltage Lift", tempInt.ToString()));

            // tempInt keeps this setting for the bandwidth-frequency conversion that follows, so
            // nothing may overwrite it between these lines.
            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_ll_ls_bw"));
            tempInt = matchedRegister.RegValueInt;
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopA", "LS AVP Bandwidth Setting", tempInt.ToString()));

            // The setting is written as a 7-character binary string. The first three characters
            // act as an exponent and the last four as a mantissa in the formula below.
            binaryString = Dec2Bin(tempInt, 7);
            tempString = binaryString.Substring(3, 4);
            tempString = binaryString.Substring(0, 3);

            // x = (16 + mantissa) × 2^(exponent − 15), with the implicit 16 acting as a leading
            // bit. Example: setting 37 gives exponent 2 and mantissa 5, so x = 21 / 8192 ≈
            // 0.0025635.
            tempDouble = (16 + Bin2Dec(binaryString.Substring(3, 4))) * Math.Pow(2, Bin2Dec(binaryString.Substring(0, 3)) - 15);
            // Maps x to kHz as 50000·x / ((1 − x)·π). With x ≈ 0.0025635 this gives ≈ 128.174 /
            // 3.13354 ≈ 40.904. The largest 7-bit code gives x = 31/256, so the denominator stays
            // positive.
            tempDouble = (50000 * tempDouble) / ((1 - tempDouble) * Math.PI);

            // Three decimals, so the example code 37 is shown as "40.904kHz".
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopA", "LS AVP Bandwidth Frequency", tempDouble.ToString("F3") + "kHz"));

            //ATRL Settings
            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_tr_ov_disable"));
            // ATRL uses the same enable rule as ATRH: only 1 means Disabled.
            if (matchedRegister.RegValueInt == 1)
            {
                dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRL", "LoopA", "Enable ATRL", "Disabled"));
            }
            else
            {
                dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRL", "LoopA", "Enable ATRL", "Enabled"));
            }

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_ov_entry_err_th"));
            tempDouble = Convert.ToDouble(matchedRegister.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRL", "LoopA", "ATRL Entry Voltage Error Threshold", tempDouble.ToString("F4") + "mV"));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_ov_entry_slope_th"));
            tempDouble = Convert.ToDouble(matchedRegister.RegValue.ToString());
            // Only the ATRL entry slope is divided by 64 before display. For example, a stored 128
            // is shown as "2.0000mV/ns".
            tempDouble = tempDouble * (1.0 / 64);
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRL", "LoopA", "ATRL Entry Voltage Slope Threshold", tempDouble.ToString("F4") + "mV/ns"));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_ov_exit_err_th"));
            tempDouble = Convert.ToDouble(matchedRegister.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRL", "LoopA", "ATRL Exit Voltage Error Threshold", tempDouble.ToString("F4") + "mV"));


            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_ov_exit_slope_th"));
            tempDouble = Convert.ToDouble(matchedRegister.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRL", "LoopA", "ATRL Exit Voltage Slope Threshold", tempDouble.ToString("F4") + "mV/ns"));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_db_max_ts_time"));
            // The integer register is widened to double so that the duration arithmetic below runs
            // in floating point. The exact comparison with 7.0 stays reliable for integer inputs.
            tempDouble = matchedRegister.RegValueInt;
            // Code 7 is a sentinel for no duration limit and bypasses the formula.
            if (tempDouble == 7.0)
            {
                dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRL", "LoopA", "Max Diode Braking Duration", "No Limit on DB duration"));
            }
            else
            {
                // Duration = 320 × (code + 1) ns. Code 0 gives "320ns", code 3 gives "1280ns", and
                // code 6, the largest before the sentinel, gives "2240ns".
                dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRL", "LoopA", "Max Diode Braking Duration", (320 + (320 * tempDouble)).ToString() + "ns"));
            }

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_min_off_time"));
            // Parsed from the string form with Convert.ToInt32. A value with a decimal point or
            // other non-integer text throws FormatException rather than being truncated.
            temp = Convert.ToInt32(matchedRegister.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRL", "LoopA", "Minimum Off Time", temp.ToString()));

            // McKinleyC keeps this temperature in fw_config_spare6, while other types use the
            // named threshold register. Neither name has a loop prefix, so LoopA and LoopB show
            // the same temperature.
            if (deviceType == "McKinleyC")
            {
                matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_spare6"));
            }
            else
            {
                matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_diode_breaking_temp_disable_thresh"));
            }
            temp = Convert.ToInt32(matchedRegister.RegValue.ToString());
            // The integer is printed with a degree-Celsius sign and no scaling.
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRL", "LoopA", "Disable ATRL Diode Braking Temperature", temp.ToString() + "℃"));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_ll_lr_bw"));
            tempInt = matchedRegister.RegValueInt;
            // tempInt again carries the setting into the bit split that follows.
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRL", "LoopA", "LR AVP Bandwidth Setting", tempInt.ToString()));

            // Same exponent/mantissa decoding and kHz mapping as the LS bandwidth above, applied
            // to the load-release setting.
            binaryString = Dec2Bin(tempInt, 7);
            tempString = binaryString.Substring(3, 4);
            tempString = binaryString.Substring(0, 3);

            tempDouble = (16 + Bin2Dec(binaryString.Substring(3, 4))) * Math.Pow(2, Bin2Dec(binaryString.Substring(0, 3)) - 15);
            tempDouble = (50000 * tempDouble) / ((1 - tempDouble) * Math.PI);

            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRL", "LoopA", "LR AVP Bandwidth Frequency", tempDouble.ToString("F3") + "kHz"));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_droop"));
            // The integer is formatted as uppercase hex and left-padded to four digits, so 0x1A
            // becomes "001A". This four-character word is what LinearFormat receives.
            var testHexStr = matchedRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(testHexStr);

            // Seven decimals are shown, followed by a milliohm unit.
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/AC Loadline", "LoopA", "Loadline", tempDouble.ToString("F7") + "mΩ"));


            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_ll_bps_bw"));
            tempInt = matchedRegister.RegValueInt;
            // McKinleyD packs this code differently: the mantissa is tempInt % 8 with an implicit
            // 8, the exponent is tempInt / 8, and the offset is −22. Other devices use % 16, an
            // implicit 16 and an offset of −20.
            if (deviceType == "McKinleyD")
            {
                // tempInt / 8 is integer division. Example: code 100 gives exponent 12 and
                // mantissa 4, so x = 12 × 2^−10 = 0.01171875, and 50000·x / ((1 − x)·π) ≈ 188.72
                // kHz.
                tempDouble = ((tempInt % 8) + 8) * Math.Pow(2, (tempInt / 8) - 22) / (1 - ((tempInt % 8) + 8) * Math.Pow(2, (tempInt / 8) - 22)) / Math.PI * 50000;
                // The frequency is computed first, but code 127 overrides the text with Disabled.
                // On McKinleyD the sentinel is therefore the all-ones 7-bit code.
                if (tempInt == 127)
                    tempString = "Disabled";
                else
                    tempString = tempDouble.ToString("F7") + "kHz)";
            }
            else
            {
                // Example: code 50 gives 50 / 16 = 3 and 50 % 16 = 2, so x = 18 × 2^−17 ≈
                // 0.00013733, which displays as about 2.186 kHz.
                tempDouble = ((tempInt % 16) + 16) * Math.Pow(2, (tempInt / 16) - 20) / (1 - ((tempInt % 16) + 16) * Math.Pow(2, (tempInt / 16) - 20)) / Math.PI * 50000;
                // On non-McKinleyD devices the sentinel is 0 rather than 127.
                if (tempInt == 0)
                    tempString = "Disabled";
                else
                    tempString = tempDouble.ToString("F7") + "kHz)";
            }

            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/AC Loadline", "LoopA", "Bandpass Start Frequency", tempString));

            // The LS bandwidth register is read again for the AC Loadline category.
            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_ll_ls_bw"));
            tempInt = matchedRegister.RegValueInt;
            // For a 7-bit code, tempInt / 16 is the upper three bits and tempInt % 16 the lower
            // four. This is the same formula as the string-based version, with the factors
            // rearranged, so code 37 again gives about 40.904 kHz.
            tempDouble = ((tempInt % 16) + 16) * Math.Pow(2, (tempInt / 16) - 15) / (1 - ((tempInt % 16) + 16) * Math.Pow(2, (tempInt / 16) - 15)) / Math.PI * 50000;
            // Each value is shown as the decimal code tagged with "d", then the frequency in
            // parentheses, for example "37d (40.9040…kHz)".
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/AC Loadline", "LoopA", "Load Step BW", tempInt.ToString() + "d (" + tempDouble.ToString("F7") + "kHz)"));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_ll_lr_bw"));
            tempInt = matchedRegister.RegValueInt;
            // Same arithmetic conversion as the Load Step BW row, applied to the load-release
            // register.
            tempDouble = ((tempInt % 16) + 16) * Math.Pow(2, (tempInt / 16) - 15) / (1 - ((tempInt % 16) + 16) * Math.Pow(2, (tempInt / 16) - 15)) / Math.PI * 50000;
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/AC Loadline", "LoopA", "Load Release BW", tempInt.ToString() + "d (" + tempDouble.ToString("F7") + "kHz)"));


            //McKinley Loop B file read.
            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_tr_uv_disable"));
            // LoopB starts here and repeats LoopA's sequence, labels and sentinels row for row
            // with mod1_ registers. A change to one loop usually needs the matching change in the
            // other.
            if (matchedRegister.RegValueInt == 1)
            {
                dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopB", "Enable ATRH", "Disabled"));
            }
            else
            {
                dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopB", "Enable ATRH", "Enabled"));
            }

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_uv_entry_err_th"));
            // As in LoopA, the threshold is parsed from its string form with the current culture.
            tempDouble = Convert.ToDouble(matchedRegister.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopB", "ATRH Entry Voltage Error Threshold", tempDouble.ToString("F4") + "mV"));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_uv_entry_slope_th"));
            tempDouble = Convert.ToDouble(matchedRegister.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopB", "ATRH Entry Voltage Slope Threshold", tempDouble.ToString("F4") + "mV/ns"));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_uv_exit_err_th"));
            tempDouble = Convert.ToDouble(matchedRegister.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopB", "ATRH Exit Voltage Error Threshold", tempDouble.ToString("F4") + "mV"));


            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_uv_exit_slope_th"));
            tempDouble = Convert.ToDouble(matchedRegister.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopB", "ATRH Exit Voltage Slope Threshold", tempDouble.ToString("F4") + "mV/ns"));


            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_freq_boost"));
            tempInt = matchedRegister.RegValueInt;
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopB", "Boost Freq. Gain based on VErr", tempInt.ToString()));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_freq_boost_kd"));
            tempInt = matchedRegister.RegValueInt;
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopB", "Boost Freq. Gain based on VErr Slope", tempInt.ToString()));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_freq_boost_incr"));
            tempInt = matchedRegister.RegValueInt;
            // Zero again means Disabled for the LoopB frequency boost increment.
            if (tempInt == 0)
            {
                dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopB", "Frequency Boost Increment", "Disabled"));
            }
            else
            {
                dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopB", "Frequency Boost Increment", tempInt.ToString()));
            }

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_tran_uv_cc_boost"));
            tempInt = matchedRegister.RegValueInt;
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopB", "Boost ATR Current Gain based on VErr", tempInt.ToString()));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_tran_uv_cc_boost_kd"));
            tempInt = matchedRegister.RegValueInt;
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopB", "Boost ATR Current Gain based on VErr Sloe", tempInt.ToString()));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_cc_boost_chg"));
            tempInt = matchedRegister.RegValueInt;
            // Zero is shown as Disabled for the LoopB current boost reduction.
            if (tempInt == 0)
            {
                dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopB", "Control Current Boost Reduction", "Disabled"));
            }
            else
            {
                dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopB", "Control Current Boost Reduction", tempInt.ToString()));
            }

            // On McKinleyD, LoopB reads the firmware-config registers with the _1 suffix, matching
            // LoopA's _0 ones.
            if (deviceType == "McKinleyD")
            {
                matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_fatr_steady_state_kp_uv_1"));
                tempString = matchedRegister.RegValueInt.ToString();
                dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopB", "UV Control P Term_Steady-State", tempString));
            }
            else
            {
                matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_kp_uv"));
                tempString = matchedRegister.RegValueInt.ToString();
                dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopB", "UV Control P Term_Steady-State", tempString));
            }

            // The FATR P term is always taken from mod1_kp_uv, whatever the device type.
            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_kp_uv"));
            tempInt = matchedRegister.RegValueInt;
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopB", "UV Control P Term_FATR", tempInt.ToString()));

            if (deviceType == "McKinleyD")
            {
                matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_fatr_steady_state_kd_uv_1"));
                tempString = matchedRegister.RegValueInt.ToString();
            }
            else
            {
                matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_kd_uv"));
                tempString = matchedRegister.RegValueInt.ToString();
            }
            // The row is added after the branch, so each branch must leave tempString set.
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopB", "UV Control D Term_Steady-State", tempString));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_kd_uv"));
            tempInt = matchedRegister.RegValueInt;
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopB", "UV Control D Term_FATR", tempInt.ToString()));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_v_lift"));
            tempInt = matchedRegister.RegValueInt;
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopB", "ATRH Voltage Lift", tempInt.ToString()));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_ll_ls_bw"));
            tempInt = matchedRegister.RegValueInt;
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopB", "LS AVP Bandwidth Setting", tempInt.ToString()));

            // This decodes the LoopB LS bandwidth setting with the same 3-bit exponent and 4-bit
            // mantissa split as LoopA.
            binaryString = Dec2Bin(tempInt, 7);
            tempString = binaryString.Substring(3, 4);
            tempString = binaryString.Substring(0, 3);

            tempDouble = (16 + Bin2Dec(binaryString.Substring(3, 4))) * Math.Pow(2, Bin2Dec(binaryString.Substring(0, 3)) - 15);
            tempDouble = (50000 * tempDouble) / ((1 - tempDouble) * Math.PI);

            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRH", "LoopB", "LS AVP Bandwidth Frequency", tempDouble.ToString("F3") + "kHz"));

            //ATRL Settings
            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_tr_ov_disable"));
            // Only 1 disables ATRL on LoopB.
            if (matchedRegister.RegValueInt == 1)
            {
                dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRL", "LoopB", "Enable ATRL", "Disabled"));
            }
            else
            {
                dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRL", "LoopB", "Enable ATRL", "Enabled"));
            }

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_ov_entry_err_th"));
            tempDouble = Convert.ToDouble(matchedRegister.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRL", "LoopB", "ATRL Entry Voltage Error Threshold", tempDouble.ToString("F4") + "mV"));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_ov_entry_slope_th"));
            tempDouble = Convert.ToDouble(matchedRegister.RegValue.ToString());
            // The 1/64 scaling is applied to the LoopB entry slope only, as on LoopA.
            tempDouble = tempDouble * (1.0 / 64);
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRL", "LoopB", "ATRL Entry Voltage Slope Threshold", tempDouble.ToString("F4") + "mV/ns"));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_ov_exit_err_th"));
            tempDouble = Convert.ToDouble(matchedRegister.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRL", "LoopB", "ATRL Exit Voltage Error Threshold", tempDouble.ToString("F4") + "mV"));


            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_ov_exit_slope_th"));
            tempDouble = Convert.ToDouble(matchedRegister.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRL", "LoopB", "ATRL Exit Voltage Slope Threshold", tempDouble.ToString("F4") + "mV/ns"));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_db_max_ts_time"));
            tempDouble = matchedRegister.RegValueInt;
            // Code 7 again means no limit. Other codes map to 320 × (code + 1) ns.
            if (tempDouble == 7.0)
            {
                dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRL", "LoopB", "Max Diode Braking Duration", "No Limit on DB duration"));
            }
            else
            {
                dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRL", "LoopB", "Max Diode Braking Duration", (320 + (320 * tempDouble)).ToString() + "ns"));
            }

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_min_off_time"));
            temp = Convert.ToInt32(matchedRegister.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRL", "LoopB", "Minimum Off Time", temp.ToString()));

            // This reads the same unprefixed register as LoopA, so both loops show one shared
            // temperature.
            if (deviceType == "McKinleyC")
            {
                matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_spare6"));
            }
            else
            {
                matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_diode_breaking_temp_disable_thresh"));
            }
            temp = Convert.ToInt32(matchedRegister.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRL", "LoopB", "Disable ATRL Diode Braking Temperature", temp.ToString() + "℃"));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_ll_lr_bw"));
            tempInt = matchedRegister.RegValueInt;
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRL", "LoopB", "LR AVP Bandwidth Setting", tempInt.ToString()));

            // This decodes the LoopB load-release setting with the same split and kHz mapping as
            // LoopA.
            binaryString = Dec2Bin(tempInt, 7);
            tempString = binaryString.Substring(3, 4);
            tempString = binaryString.Substring(0, 3);

            tempDouble = (16 + Bin2Dec(binaryString.Substring(3, 4))) * Math.Pow(2, Bin2Dec(binaryString.Substring(0, 3)) - 15);
            tempDouble = (50000 * tempDouble) / ((1 - tempDouble) * Math.PI);

            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/ATRL", "LoopB", "LR AVP Bandwidth Frequency", tempDouble.ToString("F3") + "kHz"));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_droop"));
            // testHexStr was declared in the LoopA section and is reused here with the LoopB droop
            // word, padded to four hex digits.
            testHexStr = matchedRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(testHexStr);

            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/AC Loadline", "LoopB", "Loadline", tempDouble.ToString("F7") + "mΩ"));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_ll_bps_bw"));
            tempInt = matchedRegister.RegValueInt;
            // The McKinleyD encoding and the 127 sentinel apply to LoopB as well. Other devices
            // use the 16-based encoding with 0 as the sentinel.
            if (deviceType == "McKinleyD")
            {
                tempDouble = ((tempInt % 8) + 8) * Math.Pow(2, (tempInt / 8) - 22) / (1 - ((tempInt % 8) + 8) * Math.Pow(2, (tempInt / 8) - 22)) / Math.PI * 50000;
                if (tempInt == 127)
                    tempString = "Disabled";
                else
                    tempString = tempDouble.ToString("F7") + "kHz)";
            }
            else
            {
                tempDouble = ((tempInt % 16) + 16) * Math.Pow(2, (tempInt / 16) - 20) / (1 - ((tempInt % 16) + 16) * Math.Pow(2, (tempInt / 16) - 20)) / Math.PI * 50000;
                if (tempInt == 0)
                    tempString = "Disabled";
                else
                    tempString = tempDouble.ToString("F7") + "kHz)";
            }

            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/AC Loadline", "LoopB", "Bandpass Start Frequency", tempString));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_ll_ls_bw"));
            tempInt = matchedRegister.RegValueInt;
            // Arithmetic form of the LoopB load-step bandwidth, equivalent to the string-based
            // decoding above.
            tempDouble = ((tempInt % 16) + 16) * Math.Pow(2, (tempInt / 16) - 15) / (1 - ((tempInt % 16) + 16) * Math.Pow(2, (tempInt / 16) - 15)) / Math.PI * 50000;
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/AC Loadline", "LoopB", "Load Step BW", tempInt.ToString() + "d (" + tempDouble.ToString("F7") + "kHz)"));

            matchedRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_ll_lr_bw"));
            tempInt = matchedRegister.RegValueInt;
            // This is the last row appended, the LoopB load-release bandwidth in the same "code d
            // (kHz)" format.
            tempDouble = ((tempInt % 16) + 16) * Math.Pow(2, (tempInt / 16) - 15) / (1 - ((tempInt % 16) + 16) * Math.Pow(2, (tempInt / 16) - 15)) / Math.PI * 50000;
            dgFile.Add(new MiscClass.DataGridValue("Non-Linear Control/AC Loadline", "LoopB", "Load Release BW", tempInt.ToString() + "d (" + tempDouble.ToString("F7") + "kHz)"));

        }
    }
}
