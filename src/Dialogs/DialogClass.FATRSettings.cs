/*
 * Builds the FATR settings report for two control loops, LoopA and LoopB, from a list of named
 * register readings. For each loop it looks up registers by exact name and scales raw counts into
 * millivolts, periods and frequencies, then appends one display row per setting to dgFile.
 * Frequencies that have limits also go to dgFile_checker with an expected value. A last group of
 * checker rows tests that the PID, Vout-offset and auto-phasing frequencies fall in descending
 * order. Both loop sections run the same steps, and each step overwrites the class-level
 * tempDouble and tempString with its intermediate value.
 */
using System;
using System.Collections.Generic;

namespace Dialogs
{
    partial class DialogClass
    {
        /// <summary>
        /// Every register name looked up below must be present in deviceRegisterValues, because
        /// each Find result is used at once without a check. Rows are appended to dgFile and
        /// dgFile_checker in a fixed order, LoopA first and then LoopB, so the row order follows
        /// these steps. deviceType is compared by exact, case-sensitive string equality.
        /// </summary>
        public void FATRSettingsDialog(string deviceType, List<RegisterInformation.Register> deviceRegisterValues,
            List<MiscClass.DataGridValue> dgFile, List<MiscClass.DataGridValue> dgFile_checker)
        {

            // These three frequencies are kept for the ordering test after each loop's register
            // reads. A value of 0 stands for a zero register, which the display rows show as
            // "Infinity". LoopB reassigns all three before its own ordering test, so LoopA values
            // never reach it.
            double loop0_Val_Fvout = 0.0, loop0_Val_Fpid = 0.0, loop0_Val_Fauto = 0.0;

            #region CH0
            // Find returns the first register whose RegName matches exactly. Names with bit
            // ranges, such as "[31:24]", are matched as literal text.
            RegisterInformation.Register reg;
            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_fatr_ovs_thr_lowf"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings", "LoopA", "Detector1-OV Detector Threshold",
                tempDouble.ToString("F2") + "mV"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_fatr_uns_thr_lowf"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings", "LoopA", "Detector1-UV Detector Threshold",
                tempDouble.ToString("F2") + "mV"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_fatr_highf"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings", "LoopA", "Detector2-High Frequency",
                tempDouble.ToString("F2") + "mV"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_fatr_ovs_thr_highf"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings", "LoopA", "Detector2-OV Detector Threshold",
                tempDouble.ToString("F2") + "mV"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_fatr_uns_thr_highf"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings", "LoopA", "Detector2-UV Detector Threshold",
                tempDouble.ToString("F2") + "mV"));

            // On McKinleyD one diode-breaking register packs the periods for both loops, eight
            // binary digits each. Other devices have a separate mod0/mod1 register per loop.
            if (deviceType == "McKinleyD")
            {
                reg = deviceRegisterValues.Find(x =>
                    x.RegName.Equals("fw_config_diode_breaking_mod_db_period_thresh"));
                // Dec2Bin turns the value into a 16-digit binary string. LoopA takes the last
                // eight digits (characters 8 to 15), and Bin2Dec turns them back into a count.
                tempString = Dec2Bin(reg.RegValueInt, 16).Substring(8, 8);
                // Each count is 8e-05, so the display frequency is 1/(count*8e-05) in kHz. For
                // example, a count of 125 gives 0.01, which shows as "100.000kHz".
                tempDouble = Bin2Dec(tempString) * 8e-05;
            }
            else
            {
                reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_db_period_thresh"));
                tempDouble = Convert.ToDouble(reg.RegValueInt.ToString()) * 8e-05;
            }
            // A zero period would make 1/tempDouble infinite, so zero is shown as the text
            // "Infinity" instead of being divided.
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopA",
                "Disable ATRL Hi-Z FATR Freq larger than ", tempDouble == 0 ? "Infinity" : (1 / tempDouble).ToString("F3") + "kHz"));

            // Same scaling as the diode-breaking period: a count of 250 gives 0.02 and shows as
            // "50.000kHz".
            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_ov_period_thresh"));
            tempDouble = Convert.ToDouble(reg.RegValueInt.ToString()) * 8e-05;
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopA",
                "Disable ATRL Hi-Z & LSFETon larger than ", tempDouble == 0 ? "Infinity" : (1 / tempDouble).ToString("F3") + "kHz"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_uv_period_thresh"));
            tempDouble = Convert.ToDouble(reg.RegValueInt.ToString()) * 8e-05;
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopA",
                "Disable ATRH at larger than ", tempDouble == 0 ? "Infinity" : (1 / tempDouble).ToString("F3") + "kHz"));

            // The auto-phasing count is multiplied by 40960, and 1e9 divided by that product gives
            // Hz rather than kHz. For example, a count of 245 gives 10,035,200 and about 99.649
            // Hz, while 244 gives about 100.058 Hz.
            reg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_fatr_vid_offset_loop0[31:24]"));
            tempDouble = Convert.ToDouble(reg.RegValueInt.ToString()) * 40960;
            // Zero is stored as 0 rather than infinity, so the limit check and the ordering test
            // below can treat it as "disabled".
            loop0_Val_Fauto = tempDouble == 0 ? 0 : 1e9 / tempDouble;
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopA",
                "Disable Auto-Phasing larger than ", tempDouble == 0 ? "Infinity" : (1e9 / tempDouble).ToString("F3") + "Hz"));
            // This checker row gets the register name, the computed frequency and an expected
            // value. The expected value equals the frequency when it is 0 or below 100 Hz, and is
            // 99 otherwise. So 99.649 Hz is expected as itself, while 100.058 Hz is expected as 99
            // and the two values differ.
            dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopA",
                "Disable Auto-Phasing (Frequency) larger than", loop0_Val_Fauto.ToString("F3") + "Hz", reg.RegName, loop0_Val_Fauto,
                loop0_Val_Fauto == 0 || loop0_Val_Fauto < 100 ? loop0_Val_Fauto : 99, "FATR Auto-phasing Frequency < 100Hz to avoid SMBAlert# assertion",
                "44.4"));

            // The PID frequency uses 0.00032 per count, giving 1/(count*0.00032) in kHz. A count
            // of 11 gives 0.00352 and about 284.091 kHz, and a count of 10 gives 312.5 kHz.
            reg = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_frequency"));
            tempDouble = Convert.ToDouble(reg.RegValueInt.ToString()) * 0.00032;
            loop0_Val_Fpid = tempDouble == 0 ? 0 : 1 / tempDouble;
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopA",
                "Enable FATR PID larger than ", tempDouble == 0 ? "Infinity" : (1 / tempDouble).ToString("F3") + "kHz"));
            // The expected value is the frequency itself when it is 0 or under 300 kHz, and 297
            // otherwise. So 312.5 kHz is paired with 297 and 284.091 kHz with itself.
            dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopA",
                "Enable FATR PID (Frequency) larger than", loop0_Val_Fpid.ToString("F3") + "kHz", reg.RegName, loop0_Val_Fpid,
                loop0_Val_Fpid == 0 || loop0_Val_Fpid < 300 ? loop0_Val_Fpid : 297, "FATR PID Frequency < 300kHz to avoid SMBAlert# assertion",
                 "44.2"));

            // The HSCB limit uses 4e-05 per count, half the period-threshold step. A count of 250
            // gives 0.01, which shows as "100.000kHz". It has no checker row.
            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_hspb_max_lop"));
            tempDouble = Convert.ToDouble(reg.RegValueInt.ToString()) * 4e-05;
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopA",
                "Disable HSCB larger than ", tempDouble == 0 ? "Infinity" : (1 / tempDouble).ToString("F3") + "kHz"));

            // Bits 23:8 of the VID-offset register hold the Vout-offset period, scaled like the
            // PID count. A count of 313 gives 0.10016 and about 9.984 kHz, and 312 gives about
            // 10.016 kHz.
            reg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_fatr_vid_offset_loop0[23:8]"));
            tempDouble = Convert.ToDouble(reg.RegValueInt.ToString()) * 0.00032;
            loop0_Val_Fvout = tempDouble == 0 ? 0 : 1 / tempDouble;
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopA",
                "Add FATR Voffset larger than ", tempDouble == 0 ? "Infinity" : (1 / tempDouble).ToString("F3") + "kHz"));
            // The expected value is the frequency when it is 0 or under 10 kHz, and 9.9 otherwise.
            // So 10.016 kHz is paired with 9.9 and 9.984 kHz with itself.
            dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopA",
                "Add FATR Voffset (Frequency) larger than", loop0_Val_Fvout.ToString("F3") + "kHz", reg.RegName, loop0_Val_Fvout,
                loop0_Val_Fvout == 0 || loop0_Val_Fvout < 10 ? loop0_Val_Fvout : 9.9, "FATR Vout Frequency < 10kHz to avoid SMBAlert# assertion",
                "44.3"));

            // Bits 7:0 hold the offset voltage in steps of 2^-9 V, shown in mV: each count is
            // 1.953125 mV, so a count of 8 shows as "15.625mV".
            reg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_fatr_vid_offset_loop0[7:0]"));
            tempDouble = Convert.ToDouble(reg.RegValueInt.ToString()) * Math.Pow(2, -9) * 1000;
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopA",
                "FATR Voffset", tempDouble.ToString("F3") + "mV"));

            // Only these four device types get a Voffset checker row. The row pairs the raw
            // register count with an expected value of 0, using reg and tempDouble from the
            // Voffset read just above.
            if (deviceType == "McKinleyC" || deviceType == "McKinleyD" || deviceType == "RainierB" || deviceType == "RainierB_SVI")
            {
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopA", "FATR Voffset",
                    tempDouble.ToString("F3") + "mV", reg.RegName, reg.RegValueInt, 0));
            }

            // The ordering test compares PID (kHz) > Vout offset (kHz) > auto-phasing (Hz divided
            // by 1000 to get kHz). A 0 frequency is left out of the test. This branch runs when
            // all three are set and the chain fails, for example PID 5 kHz with Vout 9.984 kHz.
            if (loop0_Val_Fpid != 0 && loop0_Val_Fvout != 0 && loop0_Val_Fauto != 0 &&
                !(loop0_Val_Fpid > loop0_Val_Fvout && loop0_Val_Fvout > loop0_Val_Fauto / 1000))
            {
                // In a failing branch each row's expected text describes the required range, with
                // "value" standing for the row's own frequency. The actual column holds the
                // formatted frequency, so the two strings differ.
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopA",
                    "Enable FATR PID (Frequency) larger than", loop0_Val_Fpid.ToString("F3") + "kHz",
                    "pmb0_mfr_pid_fatr_frequency", loop0_Val_Fpid.ToString("F3") + "kHz",
                    "value > " + loop0_Val_Fvout.ToString("F3") + "kHz > " + loop0_Val_Fauto.ToString("F3") + "Hz",
                    "PID Freq > Vout Freq > Auto-phasing Freq to avoid SMBAlert# assertion", "44.1"));
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopA",
                    "Add FATR Voffset (Frequency) larger than", loop0_Val_Fvout.ToString("F3") + "kHz",
                    "fw_config_fatr_vid_offset_loop0[23:8]", loop0_Val_Fvout.ToString("F3") + "kHz",
                    loop0_Val_Fpid.ToString("F3") + "kHz > value > " + loop0_Val_Fauto.ToString("F3") + "Hz",
                    "PID Freq > Vout Freq > Auto-phasing Freq to avoid SMBAlert# assertion", "44.1"));
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopA",
                    "Disable Auto-Phasing (Frequency) larger than", loop0_Val_Fauto.ToString("F3") + "Hz",
                    "fw_config_fatr_vid_offset_loop0[31:24]", loop0_Val_Fauto.ToString("F3") + "Hz",
                    loop0_Val_Fpid.ToString("F3") + "kHz > " + loop0_Val_Fvout.ToString("F3") + "kHz > value",
                    "PID Freq > Vout Freq > Auto-phasing Freq to avoid SMBAlert# assertion", "44.1"));
            }
            else if (loop0_Val_Fpid == 0 && loop0_Val_Fvout != 0 && loop0_Val_Fauto != 0 && !(loop0_Val_Fvout > loop0_Val_Fauto / 1000))
            {
                // PID is 0 here, so only Vout against auto-phasing is tested. For example, Vout
                // 0.05 kHz with auto-phasing 99.649 Hz (0.0996 kHz) fails, and these two rows are
                // emitted.
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopA",
                    "Add FATR Voffset (Frequency) larger than", loop0_Val_Fvout.ToString("F3") + "kHz",
                    "fw_config_fatr_vid_offset_loop0[23:8]", loop0_Val_Fvout.ToString("F3") + "kHz", "value > " + loop0_Val_Fauto.ToString("F3") + "Hz",
                    "Vout Freq > Auto-phasing Freq to avoid SMBAlert# assertion", "44.1"));
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopA",
                    "Disable Auto-Phasing (Frequency) larger than", loop0_Val_Fauto.ToString("F3") + "Hz",
                    "fw_config_fatr_vid_offset_loop0[31:24]", loop0_Val_Fauto.ToString("F3") + "Hz", loop0_Val_Fvout.ToString("F3") + "kHz > value",
                    "Vout Freq > Auto-phasing Freq to avoid SMBAlert# assertion", "44.1"));
            }
            else if (loop0_Val_Fvout == 0 && loop0_Val_Fpid != 0 && loop0_Val_Fauto != 0 && !(loop0_Val_Fpid > loop0_Val_Fauto / 1000))
            {
                // Vout offset is 0 here, so only PID against auto-phasing, converted to kHz, is
                // tested, and only those two registers get rows.
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopA",
                    "Enable FATR PID (Frequency) larger than", loop0_Val_Fpid.ToString("F3") + "kHz",
                    "pmb0_mfr_pid_fatr_frequency", loop0_Val_Fpid.ToString("F3") + "kHz", "value > " + loop0_Val_Fauto.ToString("F3") + "Hz",
                    "PID Freq > Auto-phasing Freq to avoid SMBAlert# assertion", "44.1"));
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopA",
                    "Disable Auto-Phasing (Frequency) larger than", loop0_Val_Fauto.ToString("F3") + "Hz",
                    "fw_config_fatr_vid_offset_loop0[31:24]", loop0_Val_Fauto.ToString("F3") + "Hz", loop0_Val_Fpid.ToString("F3") + "kHz > value",
                    "PID Freq > Auto-phasing Freq to avoid SMBAlert# assertion", "44.1"));
            }
            else if (loop0_Val_Fauto == 0 && loop0_Val_Fpid != 0 && loop0_Val_Fvout != 0 && !(loop0_Val_Fpid > loop0_Val_Fvout))
            {
                // Auto-phasing is 0 here, so PID and Vout are compared directly in kHz with no
                // /1000 conversion.
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopA",
                    "Enable FATR PID (Frequency) larger than", loop0_Val_Fpid.ToString("F3") + "kHz",
                    "pmb0_mfr_pid_fatr_frequency", loop0_Val_Fpid.ToString("F3") + "kHz", "value > " + loop0_Val_Fvout.ToString("F3") + "kHz",
                    "PID Freq > Vout Freq to avoid SMBAlert# assertion", "44.1"));
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopA",
                    "Add FATR Voffset (Frequency) larger than", loop0_Val_Fvout.ToString("F3") + "kHz",
                    "fw_config_fatr_vid_offset_loop0[23:8]", loop0_Val_Fvout.ToString("F3") + "kHz", loop0_Val_Fpid.ToString("F3") + "kHz > value",
                    "PID Freq > Vout Freq to avoid SMBAlert# assertion", "44.1"));
            }
            else
            {
                // This branch is reached when the order holds, or when two or more frequencies are
                // 0. For example, 284.091 > 9.984 > 0.0996 lands here. Each row's expected string
                // equals its actual string, and all three rows are emitted even for a register
                // that is 0.
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopA",
                    "Enable FATR PID (Frequency) larger than", loop0_Val_Fpid.ToString("F3") + "kHz",
                    "pmb0_mfr_pid_fatr_frequency", loop0_Val_Fpid.ToString("F3") + "kHz", loop0_Val_Fpid.ToString("F3") + "kHz",
                    "PID Freq > Vout Freq > Auto-phasing Freq to avoid SMBAlert# assertion", "44.1"));
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopA",
                    "Add FATR Voffset (Frequency) larger than", loop0_Val_Fvout.ToString("F3") + "kHz",
                    "fw_config_fatr_vid_offset_loop0[23:8]", loop0_Val_Fvout.ToString("F3") + "kHz", loop0_Val_Fvout.ToString("F3") + "kHz",
                    "PID Freq > Vout Freq > Auto-phasing Freq to avoid SMBAlert# assertion", "44.1"));
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopA",
                    "Disable Auto-Phasing (Frequency) larger than", loop0_Val_Fauto.ToString("F3") + "Hz",
                    "fw_config_fatr_vid_offset_loop0[31:24]", loop0_Val_Fauto.ToString("F3") + "Hz", loop0_Val_Fauto.ToString("F3") + "Hz",
                    "PID Freq > Vout Freq > Auto-phasing Freq to avoid SMBAlert# assertion", "44.1"));
            }

            // The Third Droop thresholds are parsed from RegValue and printed with default double
            // formatting plus "V", so their digit count is not fixed like the "F2"/"F3" rows.
            reg = deviceRegisterValues.Find(x => x.RegName.Equals("vc0_avp_bw_adjust_thr1"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings/Third Droop Improvement", "LoopA",
                "Fast VMode VID Threshold", tempDouble.ToString() + "V"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("vc0_avp_bw_adjust_thr2"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings/Third Droop Improvement", "LoopA",
                "Fast VMode Instant Vout Threshold", tempDouble.ToString() + "V"));

            // The bandwidth index is 0.25 V per step, and the row shows both forms. An index of 3
            // shows as "3 (0.75V)", with the index taken from RegValueInt and the voltage from
            // RegValue.
            reg = deviceRegisterValues.Find(x => x.RegName.Equals("vc0_adj_ls_bw"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString()) * 0.25;
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings/Third Droop Improvement", "LoopA",
                "Fast VMode AVP Bandwidth Adjust Index", reg.RegValueInt.ToString() + " (" + tempDouble.ToString() + "V)"));
            #endregion

            #region CH1
            // The LoopB section repeats the LoopA steps with the mod1, pmb1, vc1 and loop1
            // register names and "LoopB" rows.
            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_fatr_ovs_thr_lowf"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings", "LoopB", "Detector1-OV Detector Threshold",
                tempDouble.ToString("F2") + "mV"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_fatr_uns_thr_lowf"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings", "LoopB", "Detector1-UV Detector Threshold",
                tempDouble.ToString("F2") + "mV"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_fatr_highf"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings", "LoopB", "Detector2-High Frequency",
                tempDouble.ToString("F2") + "mV"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_fatr_ovs_thr_highf"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings", "LoopB", "Detector2-OV Detector Threshold",
                tempDouble.ToString("F2") + "mV"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_fatr_uns_thr_highf"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings", "LoopB", "Detector2-UV Detector Threshold",
                tempDouble.ToString("F2") + "mV"));

            if (deviceType == "McKinleyD")
            {
                reg = deviceRegisterValues.Find(x =>
                    x.RegName.Equals("fw_config_diode_breaking_mod_db_period_thresh"));
                // LoopB takes the first eight of the sixteen binary digits from the same shared
                // McKinleyD register that LoopA read its last eight from.
                tempString = Dec2Bin(reg.RegValueInt, 16).Substring(0, 8);
                tempDouble = Bin2Dec(tempString) * 8e-05;
            }
            else
            {
                reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_db_period_thresh"));
                tempDouble = Convert.ToDouble(reg.RegValueInt.ToString()) * 8e-05;
            }
            // This LoopB row formats the frequency with two decimals, so a count of 125 shows as
            // "100.00kHz", not "100.000kHz".
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopB",
                "Disable ATRL Hi-Z when FATR Freq larger than ", tempDouble == 0 ? "Infinity" : (1 / tempDouble).ToString("F2") + "kHz"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_ov_period_thresh"));
            tempDouble = Convert.ToDouble(reg.RegValueInt.ToString()) * 8e-05;
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopB",
                "Disable ATRL Hi-Z & LSFETon larger than ", tempDouble == 0 ? "Infinity" : (1 / tempDouble).ToString("F3") + "kHz"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_uv_period_thresh"));
            tempDouble = Convert.ToDouble(reg.RegValueInt.ToString()) * 8e-05;
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopB",
                "Disable ATRH at larger than ", tempDouble == 0 ? "Infinity" : (1 / tempDouble).ToString("F3") + "kHz"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_fatr_vid_offset_loop1[31:24]"));
            tempDouble = Convert.ToDouble(reg.RegValueInt.ToString()) * 40960;
            // The loop0_ variables are reused for LoopB. This assignment and the two below replace
            // all three LoopA frequencies before LoopB's ordering test.
            loop0_Val_Fauto = tempDouble == 0 ? 0 : 1e9 / tempDouble;
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopB",
                "Disable Auto-Phasing at larger than ", tempDouble == 0 ? "Infinity" : (1e9 / tempDouble).ToString("F3") + "Hz"));
            // Same auto-phasing limit as LoopA: the expected value is the frequency when it is 0
            // or under 100 Hz, and 99 otherwise, tagged "44.4".
            dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopB",
                "Disable Auto-Phasing (Frequency) larger than", loop0_Val_Fauto.ToString("F3") + "Hz", reg.RegName, loop0_Val_Fauto,
                loop0_Val_Fauto == 0 || loop0_Val_Fauto < 100 ? loop0_Val_Fauto : 99,
                "FATR Auto-phasing Frequency < 100Hz to avoid SMBAlert# assertion", "44.4"));

            // The PID count comes from the pmb1 register at 0.00032 per count. The checker below
            // expects the frequency itself when it is 0 or under 300 kHz, and 297 otherwise.
            reg = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_frequency"));
            tempDouble = Convert.ToDouble(reg.RegValueInt.ToString()) * 0.00032;
            loop0_Val_Fpid = tempDouble == 0 ? 0 : 1 / tempDouble;
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopB",
              "Enable FATR PID larger than ", tempDouble == 0 ? "Infinity" : (1 / tempDouble).ToString("F3") + "kHz"));
            dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopB",
               "Enable FATR PID (Frequency) larger than", loop0_Val_Fpid.ToString("F3") + "kHz", reg.RegName, loop0_Val_Fpid,
               loop0_Val_Fpid == 0 || loop0_Val_Fpid < 300 ? loop0_Val_Fpid : 297, "FATR PID Frequency < 300kHz to avoid SMBAlert# assertion",
               "44.2"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_hspb_max_lop"));
            tempDouble = Convert.ToDouble(reg.RegValueInt.ToString()) * 4e-05;
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopB",
                "Disable HSCB larger than ", tempDouble == 0 ? "Infinity" : (1 / tempDouble).ToString("F3") + "kHz"));

            // The LoopB Vout-offset period comes from bits 23:8 of the loop1 VID-offset register.
            // Its checker expects the frequency itself when it is 0 or under 10 kHz, and 9.9
            // otherwise.
            reg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_fatr_vid_offset_loop1[23:8]"));
            tempDouble = Convert.ToDouble(reg.RegValueInt.ToString()) * 0.00032;
            loop0_Val_Fvout = tempDouble == 0 ? 0 : 1 / tempDouble;
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopB",
                "Add FATR Voffset larger than ", tempDouble == 0 ? "Infinity" : (1 / tempDouble).ToString("F3") + "kHz"));
            dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopB",
                "Add FATR Voffset (Frequency) larger than", loop0_Val_Fvout.ToString("F3") + "kHz", reg.RegName, loop0_Val_Fvout,
                loop0_Val_Fvout == 0 || loop0_Val_Fvout < 10 ? loop0_Val_Fvout : 9.9, "FATR Vout Frequency < 10kHz to avoid SMBAlert# assertion",
                "44.3"));

            // Each count is 1.953125 mV, as for LoopA. The display label here carries a trailing
            // space, while the checker row's label does not.
            reg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_fatr_vid_offset_loop1[7:0]"));
            tempDouble = Convert.ToDouble(reg.RegValueInt.ToString()) * Math.Pow(2, -9) * 1000;
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopB",
                "FATR Voffset ", tempDouble.ToString("F3") + "mV"));

            // The device-type filter is the same as LoopA's, and the row pairs the raw loop1 count
            // with an expected value of 0.
            if (deviceType == "McKinleyC" || deviceType == "McKinleyD" || deviceType == "RainierB" || deviceType == "RainierB_SVI")
            {
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopB", "FATR Voffset",
                    tempDouble.ToString("F3") + "mV", reg.RegName, reg.RegValueInt, 0));
            }

            // Same four-way ordering test as LoopA, now on the LoopB frequencies, with rows naming
            // the pmb1 and loop1 registers.
            if (loop0_Val_Fpid != 0 && loop0_Val_Fvout != 0 && loop0_Val_Fauto != 0 &&
                !(loop0_Val_Fpid > loop0_Val_Fvout && loop0_Val_Fvout > loop0_Val_Fauto / 1000))
            {
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopB",
                    "Enable FATR PID (Frequency) larger than", loop0_Val_Fpid.ToString("F3") + "kHz",
                    "pmb1_mfr_pid_fatr_frequency", loop0_Val_Fpid.ToString("F3") + "kHz",
                    "value > " + loop0_Val_Fvout.ToString("F3") + "kHz > " + loop0_Val_Fauto.ToString("F3") + "Hz",
                    "PID Freq > Vout Freq > Auto-phasing Freq to avoid SMBAlert# assertion", "44.1"));
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopB",
                    "Add FATR Voffset (Frequency) larger than", loop0_Val_Fvout.ToString("F3") + "kHz",
                    "fw_config_fatr_vid_offset_loop1[23:8]", loop0_Val_Fvout.ToString("F3") + "kHz",
                    loop0_Val_Fpid.ToString("F3") + "kHz > value > " + loop0_Val_Fauto.ToString("F3") + "Hz",
                    "PID Freq > Vout Freq > Auto-phasing Freq to avoid SMBAlert# assertion", "44.1"));
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopB",
                    "Disable Auto-Phasing (Frequency) larger than", loop0_Val_Fauto.ToString("F3") + "Hz",
                    "fw_config_fatr_vid_offset_loop1[31:24]", loop0_Val_Fauto.ToString("F3") + "Hz",
                    loop0_Val_Fpid.ToString("F3") + "kHz > " + loop0_Val_Fvout.ToString("F3") + "kHz > value",
                    "PID Freq > Vout Freq > Auto-phasing Freq to avoid SMBAlert# assertion", "44.1"));
            }
            else if (loop0_Val_Fpid == 0 && loop0_Val_Fvout != 0 && loop0_Val_Fauto != 0 && !(loop0_Val_Fvout > loop0_Val_Fauto / 1000))
            {
                // LoopB PID is 0, so only Vout offset against auto-phasing (Hz divided by 1000) is
                // checked.
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopB",
                    "Add FATR Voffset (Frequency) larger than", loop0_Val_Fvout.ToString("F3") + "kHz",
                    "fw_config_fatr_vid_offset_loop1[23:8]", loop0_Val_Fvout.ToString("F3") + "kHz", "value > " + loop0_Val_Fauto.ToString("F3") + "Hz",
                    "Vout Freq > Auto-phasing Freq to avoid SMBAlert# assertion", "44.1"));
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopB",
                    "Disable Auto-Phasing (Frequency) larger than", loop0_Val_Fauto.ToString("F3") + "Hz",
                    "fw_config_fatr_vid_offset_loop1[31:24]", loop0_Val_Fauto.ToString("F3") + "Hz", loop0_Val_Fvout.ToString("F3") + "kHz > value",
                    "Vout Freq > Auto-phasing Freq to avoid SMBAlert# assertion", "44.1"));
            }
            else if (loop0_Val_Fvout == 0 && loop0_Val_Fpid != 0 && loop0_Val_Fauto != 0 && !(loop0_Val_Fpid > loop0_Val_Fauto / 1000))
            {
                // LoopB Vout offset is 0, so only PID against auto-phasing in kHz is checked.
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopB",
                    "Enable FATR PID (Frequency) larger than", loop0_Val_Fpid.ToString("F3") + "kHz",
                    "pmb1_mfr_pid_fatr_frequency", loop0_Val_Fpid.ToString("F3") + "kHz", "value > " + loop0_Val_Fauto.ToString("F3") + "Hz",
                    "PID Freq > Auto-phasing Freq to avoid SMBAlert# assertion", "44.1"));
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopB",
                    "Disable Auto-Phasing (Frequency) larger than", loop0_Val_Fauto.ToString("F3") + "Hz",
                    "fw_config_fatr_vid_offset_loop1[31:24]", loop0_Val_Fauto.ToString("F3") + "Hz", loop0_Val_Fpid.ToString("F3") + "kHz > value",
                    "PID Freq > Auto-phasing Freq to avoid SMBAlert# assertion", "44.1"));
            }
            else if (loop0_Val_Fauto == 0 && loop0_Val_Fpid != 0 && loop0_Val_Fvout != 0 && !(loop0_Val_Fpid > loop0_Val_Fvout))
            {
                // LoopB auto-phasing is 0, so PID must exceed the Vout offset, compared directly
                // in kHz.
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopB",
                    "Enable FATR PID (Frequency) larger than", loop0_Val_Fpid.ToString("F3") + "kHz",
                    "pmb1_mfr_pid_fatr_frequency", loop0_Val_Fpid.ToString("F3") + "kHz", "value > " + loop0_Val_Fvout.ToString("F3") + "kHz",
                    "PID Freq > Vout Freq to avoid SMBAlert# assertion", "44.1"));
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopB",
                    "Add FATR Voffset (Frequency) larger than", loop0_Val_Fvout.ToString("F3") + "kHz",
                    "fw_config_fatr_vid_offset_loop1[23:8]", loop0_Val_Fvout.ToString("F3") + "kHz", loop0_Val_Fpid.ToString("F3") + "kHz > value",
                    "PID Freq > Vout Freq to avoid SMBAlert# assertion", "44.1"));
            }
            else
            {
                // This passing or mostly-disabled case emits all three LoopB rows with expected
                // strings equal to their actual strings.
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopB",
                    "Enable FATR PID (Frequency) larger than", loop0_Val_Fpid.ToString("F3") + "kHz",
                    "pmb1_mfr_pid_fatr_frequency", loop0_Val_Fpid.ToString("F3") + "kHz", loop0_Val_Fpid.ToString("F3") + "kHz",
                    "PID Freq > Vout Freq > Auto-phasing Freq to avoid SMBAlert# assertion", "44.1"));
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopB",
                    "Add FATR Voffset (Frequency) larger than", loop0_Val_Fvout.ToString("F3") + "kHz",
                    "fw_config_fatr_vid_offset_loop1[23:8]", loop0_Val_Fvout.ToString("F3") + "kHz", loop0_Val_Fvout.ToString("F3") + "kHz",
                    "PID Freq > Vout Freq > Auto-phasing Freq to avoid SMBAlert# assertion", "44.1"));
                dgFile_checker.Add(new MiscClass.DataGridValue("FATR Settings/FATR Event Behavior", "LoopB",
                    "Disable Auto-Phasing (Frequency) larger than", loop0_Val_Fauto.ToString("F3") + "Hz",
                    "fw_config_fatr_vid_offset_loop1[31:24]", loop0_Val_Fauto.ToString("F3") + "Hz", loop0_Val_Fauto.ToString("F3") + "Hz",
                    "PID Freq > Vout Freq > Auto-phasing Freq to avoid SMBAlert# assertion", "44.1"));
            }

            // The LoopB Third Droop rows read the vc1 registers with the same parsing and default
            // formatting as LoopA.
            reg = deviceRegisterValues.Find(x => x.RegName.Equals("vc1_avp_bw_adjust_thr1"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings/Third Droop Improvement", "LoopB",
                "Fast VMode VID Threshold", tempDouble.ToString() + "V"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("vc1_avp_bw_adjust_thr2"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings/Third Droop Improvement", "LoopB",
                "Fast VMode Instant Vout Threshold", tempDouble.ToString() + "V"));

            // An index of 2 gives 0.5 V and shows as "2 (0.5V)", because default double formatting
            // drops trailing zeros.
            reg = deviceRegisterValues.Find(x => x.RegName.Equals("vc1_adj_ls_bw"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString()) * 0.25;
            dgFile.Add(new MiscClass.DataGridValue("FATR Settings/Third Droop Improvement", "LoopB",
                "Fast VMode AVP Bandwidth Adjust Index", reg.RegValueInt.ToString() + " (" + tempDouble.ToString() + "V)"));
            #endregion
        }
    }
}
