/*
 * Turns raw register values of a two-loop device into labelled display rows for HSPB, DVID and
 * current-emulation settings. The HSPB, DVID and CurrentEmulation methods look up each register by
 * its exact name in deviceRegisterValues. They then scale or decode the value and append a
 * DataGridValue to the caller's dgFile, holding section, loop, label and a unit-suffixed string,
 * in the order the code runs. Loop A rows come from registers prefixed mod0, pmb0, vc0 or
 * fw_svid0, and Loop B rows from the matching 1 prefixes. The class fields tempDouble, tempString
 * and binaryString serve as shared scratch and are rewritten before each use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataGridValue = MiscClass.DataGridValue;
using Register = RegisterInformation.Register;
using System.Windows.Forms;

namespace Dialogs
{
    partial class DialogClass
    {
        public void DCLoadlineSettingsDialog(string deviceType, List<Register> deviceRegisterValues, List<DataGridValue> dgFile, List<DataGridValue> dgFile_checker)
        {
            //Loadline Settings            
            var temp_regulation3_regL = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_fw_config_regulation3"));
        }

        /// <summary>
        /// Emits four HSPB rows per loop, Loop A from mod0 registers and then Loop B from mod1.
        /// Every named register must exist in deviceRegisterValues, because the Find result is
        /// dereferenced without a check.
        /// </summary>
        public void HSPBDialog(string deviceType, List<Register> deviceRegisterValues, List<DataGridValue> dgFile, List<DataGridValue> dgFile_checker)
        {
            //HSPB Settings 2019-02-25
            var temp_hspb_sw_peroid_alt_l = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_sw_period_alt"));
            // Divides 1,000,000 by five times the raw integer value, so a raw 200 gives 1e6 / 1000
            // = 1000.000. The arithmetic is in double, so a raw 0 yields infinity instead of
            // throwing.
            tempDouble = (1000000.0d / (Convert.ToDouble(temp_hspb_sw_peroid_alt_l.RegValueInt.ToString()) * 5));
            dgFile.Add(new DataGridValue("HSPB", "LoopA", "Alternate FSW", tempDouble.ToString("F3") + "cycles"));

            var temp_module0_hspb_sw_cycles = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_hspb_sw_cycles"));
            tempDouble = (Convert.ToDouble(temp_module0_hspb_sw_cycles.RegValue.ToString()));
            // F0 rounds to a whole number for display, so 12.6 shows as 13cycles.
            dgFile.Add(new DataGridValue("HSPB", "LoopA", "Entry FSW Cycles", tempDouble.ToString("F0") + "cycles"));

            var temp_module0_hspb_imbalance_threshold = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_hspb_code_thr"));
            tempDouble = (Convert.ToDouble(temp_module0_hspb_imbalance_threshold.RegValue.ToString()));
            // No scaling is applied; the parsed value is shown with three decimals and an A
            // suffix.
            dgFile.Add(new DataGridValue("HSPB", "LoopA", "Current Imbalance Threshold", tempDouble.ToString("F3") + "A"));

            var temp_module0_hspb_min_lop = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_hspb_max_lop"));
            // Uses the same reciprocal form with a factor of 40, so a raw 25 gives 1e6 / 1000 =
            // 1000.000kHz, and a raw 0 again gives infinity.
            tempDouble = (1000000.0d / (Convert.ToDouble(temp_module0_hspb_min_lop.RegValueInt.ToString()) * 40));
            dgFile.Add(new DataGridValue("HSPB", "LoopA", "Min. Load Oscillation Freq.", tempDouble.ToString("F3") + "kHz"));


            // Loop B repeats the Loop A steps with mod1 registers, so keeping the loops consistent
            // means editing both blocks.
            var temp_hspb_sw_peroid_alt_l_2 = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_sw_period_alt"));
            tempDouble = (1000000.0d / (Convert.ToDouble(temp_hspb_sw_peroid_alt_l_2.RegValueInt.ToString()) * 5));
            dgFile.Add(new DataGridValue("HSPB", "LoopB", "Alternate FSW", tempDouble.ToString("F3") + "cycles"));

            var temp_module0_hspb_sw_cycles_2 = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_hspb_sw_cycles"));
            tempDouble = (Convert.ToDouble(temp_module0_hspb_sw_cycles_2.RegValue.ToString()));
            dgFile.Add(new DataGridValue("HSPB", "LoopB", "Entry FSW Cycles", tempDouble.ToString("F0") + "cycles"));

            var temp_module0_hspb_imbalance_threshold_2 = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_hspb_code_thr"));
            tempDouble = (Convert.ToDouble(temp_module0_hspb_imbalance_threshold_2.RegValue.ToString()));
            dgFile.Add(new DataGridValue("HSPB", "LoopB", "Current Imbalance Threshold", tempDouble.ToString("F3") + "A"));

            var temp_module0_hspb_min_lop_2 = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_hspb_max_lop"));
            // Loop B's minimum oscillation frequency reads mod1_hspb_max_lop with the same factor
            // of 40 as Loop A.
            tempDouble = (1000000.0d / (Convert.ToDouble(temp_module0_hspb_min_lop_2.RegValueInt.ToString()) * 40));
            dgFile.Add(new DataGridValue("HSPB", "LoopB", "Min. Load Oscillation Freq.", tempDouble.ToString("F3") + "kHz"));
        }

        /// <summary>
        /// Builds DVID rows for Loop A, then Loop B. The fast and slow slew-rate rows appear only
        /// when deviceType does not contain SVI; Contains is an ordinal, case-sensitive match, so a
        /// lowercase svi does not suppress them.
        /// </summary>
        public void DVIDDialog(string deviceType, List<Register> deviceRegisterValues, List<DataGridValue> dgFile, List<DataGridValue> dgFile_checker)
        {
            //DVID
            var temp_vout_transition_rate = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_transition_rate"));

            if (!deviceType.Contains("SVI"))
            {
                //1902_28 - nvrs.apps6.pmb0.dvid_ctl.slow_sr_sel_lc  in fw now 
                //Slow Slew Rate Shift, Fast Slew Rate
                var temp_fw_svid0_sr_fast = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svid0_sr_fast"));
                // The fast slew rate is shown as the raw integer, with no scaling.
                Int64 temp_fw_svid0_sr_fast_int = temp_fw_svid0_sr_fast.RegValueInt;
                dgFile.Add(new DataGridValue("DVID Settings", "LoopA", "DVID Fast Slew Rate", temp_fw_svid0_sr_fast_int.ToString() + "mV/us"));

                var temp_nvrs_apps6_pmb0_dvid_ctl_slow_sr_sel_lc = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svid0_slow_sr_sel_hc"));
                // Dec2Bin is called with width 8, and characters 4 through 7 of its result are
                // tested below, so the returned string must be at least eight characters long.
                binaryString = Dec2Bin(Convert.ToInt32(temp_nvrs_apps6_pmb0_dvid_ctl_slow_sr_sel_lc.RegValue.ToString()), 8);
                // Reset so that, when no selector character is '1', the effective-rate row shows
                // 0.000 rather than a value left in the shared field by an earlier row.
                tempDouble = 0.0d;
                // Characters are checked from index 4 to 7 and the first '1' wins, so if both
                // index 4 and index 6 are '1' the 1/16 branch is taken. With a fast rate of 40,
                // index 4 gives 40 / 16 = 2.5, shown as 2.500mV/us.
                if (binaryString[4].Equals('1'))
                {
                    tempString = "1/16 of SR-Fast";
                    tempDouble = temp_fw_svid0_sr_fast_int / 16d;
                }
                else if (binaryString[5].Equals('1'))
                {
                    tempString = "1/8 of SR-Fast";
                    tempDouble = temp_fw_svid0_sr_fast_int / 8d;
                }
                else if (binaryString[6].Equals('1'))
                {
                    tempString = "1/4 of SR-Fast";
                    tempDouble = temp_fw_svid0_sr_fast_int / 4d;
                }
                else if (binaryString[7].Equals('1'))
                {
                    tempString = "1/2 of SR-Fast";
                    tempDouble = temp_fw_svid0_sr_fast_int / 2d;
                }
                else
                {
                    // When no selector character is set, the label becomes a dash and tempDouble
                    // stays 0.
                    tempString = "-";
                }
                dgFile.Add(new DataGridValue("DVID Settings", "LoopA", "Slow Slew Rate", tempString));
                dgFile.Add(new DataGridValue("DVID Settings", "LoopA", "Effective Slow Slew Rate", tempDouble.ToString("F3") + "mV/us"));
            }

            temp_vout_transition_rate = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_transition_rate"));
            // RegValueInt is written as uppercase hex and left-padded with zeros to four digits,
            // so 26 becomes 1A and then 001A. A value that needs more than four hex digits is left
            // unpadded, and LinearFormat receives that string.
            tempString = (temp_vout_transition_rate.RegValueInt.ToString("X")).PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            // Unformatted ToString prints the double in the current culture with as many digits as
            // it needs, unlike the fixed-decimal rows above.
            dgFile.Add(new DataGridValue("DVID Settings", "LoopA", "VOUT Transition Rate", tempDouble.ToString() + "mV/us"));


            var temp_vc0_dvid_sr_boost = deviceRegisterValues.Find(x => x.RegName.Equals("vc0_dvid_sr_boost"));
            tempDouble = (Convert.ToDouble(temp_vc0_dvid_sr_boost.RegValue.ToString()));
            dgFile.Add(new DataGridValue("DVID Settings", "LoopA", "Slew Rate Boost", tempDouble.ToString() + "mV/us"));

            var temp_vc0_decay_offset = deviceRegisterValues.Find(x => x.RegName.Equals("vc0_decay_offset"));
            tempDouble = (Convert.ToDouble(temp_vc0_decay_offset.RegValue.ToString()));
            dgFile.Add(new DataGridValue("DVID Settings", "LoopA", "Voffset for Decay Operation", tempDouble.ToString() + "mV"));
            // The decay offset is also sent to dgFile_checker through the six-argument
            // constructor, which adds the register name and repeats the value string.
            dgFile_checker.Add(new DataGridValue("DVID Settings", "LoopA", "Voffset for Decay Operation", tempDouble.ToString() + "mV", temp_vc0_decay_offset.RegName, tempDouble.ToString() + "mV"));

            //2019_06_28
            var temp_mod0_dvid_cap_up = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_dvid_cap_up"));
            // Capacitance rows show the parsed value unscaled with a uF suffix.
            tempDouble = (Convert.ToDouble(temp_mod0_dvid_cap_up.RegValue.ToString()));
            dgFile.Add(new DataGridValue("DVID Settings", "LoopA", "Step-Up Capacitance", tempDouble.ToString() + "uF"));

            var temp_mod0_dvid_cap_down = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_dvid_cap_down"));
            tempDouble = (Convert.ToDouble(temp_mod0_dvid_cap_down.RegValue.ToString()));
            dgFile.Add(new DataGridValue("DVID Settings", "LoopA", "Step-Down Capacitance", tempDouble.ToString() + "uF"));


            // The Loop B block mirrors Loop A with fw_svid1 registers; the local names keep the
            // svid0 spelling, but the lookups use svid1.
            if (!deviceType.Contains("SVI"))
            {
                //1902_28 - nvrs.apps6.pmb0.dvid_ctl.slow_sr_sel_lc  in fw now 
                //Slow Slew Rate Shift, Fast Slew Rate
                var temp_fw_svid0_sr_fast = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svid1_sr_fast"));
                Int64 temp_fw_svid0_sr_fast_int = temp_fw_svid0_sr_fast.RegValueInt;
                dgFile.Add(new DataGridValue("DVID Settings", "LoopB", "DVID Fast Slew Rate", temp_fw_svid0_sr_fast_int.ToString() + "mV/us"));

                var temp_nvrs_apps6_pmb0_dvid_ctl_slow_sr_sel_lc = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svid1_slow_sr_sel_hc"));
                // Uses the same selector decoding and precedence as Loop A, reading
                // fw_svid1_slow_sr_sel_hc.
                binaryString = Dec2Bin(Convert.ToInt32(temp_nvrs_apps6_pmb0_dvid_ctl_slow_sr_sel_lc.RegValue.ToString()), 8);
                tempDouble = 0.0d;
                if (binaryString[4].Equals('1'))
                {
                    tempString = "1/16 of SR-Fast";
                    tempDouble = temp_fw_svid0_sr_fast_int / 16d;
                }
                else if (binaryString[5].Equals('1'))
                {
                    tempString = "1/8 of SR-Fast";
                    tempDouble = temp_fw_svid0_sr_fast_int / 8d;
                }
                else if (binaryString[6].Equals('1'))
                {
                    tempString = "1/4 of SR-Fast";
                    tempDouble = temp_fw_svid0_sr_fast_int / 4d;
                }
                else if (binaryString[7].Equals('1'))
                {
                    tempString = "1/2 of SR-Fast";
                    tempDouble = temp_fw_svid0_sr_fast_int / 2d;
                }
                else
                {
                    tempString = "-";
                }
                dgFile.Add(new DataGridValue("DVID Settings", "LoopB", "Slow Slew Rate", tempString));
                dgFile.Add(new DataGridValue("DVID Settings", "LoopB", "Effective Slow Slew Rate", tempDouble.ToString("F3") + "mV/us"));
            }

            // Loop B reads pmb1_vout_transition_rate into the same variable used for Loop A,
            // replacing the earlier lookup.
            temp_vout_transition_rate = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_transition_rate"));
            tempString = (temp_vout_transition_rate.RegValueInt.ToString("X")).PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("DVID Settings", "LoopB", "VOUT Transition Rate", tempDouble.ToString() + "mV/us"));


            var temp_vc1_dvid_sr_boost = deviceRegisterValues.Find(x => x.RegName.Equals("vc1_dvid_sr_boost"));
            tempDouble = (Convert.ToDouble(temp_vc1_dvid_sr_boost.RegValue.ToString()));
            dgFile.Add(new DataGridValue("DVID Settings", "LoopB", "Slew Rate Boost", tempDouble.ToString() + "mV/us"));

            var temp_vc1_decay_offset = deviceRegisterValues.Find(x => x.RegName.Equals("vc1_decay_offset"));
            tempDouble = (Convert.ToDouble(temp_vc1_decay_offset.RegValue.ToString()));
            dgFile.Add(new DataGridValue("DVID Settings", "LoopB", "Voffset for Decay Operation", tempDouble.ToString() + "mV"));
            // The Loop B decay offset goes to both lists, matching the Loop A rows.
            dgFile_checker.Add(new DataGridValue("DVID Settings", "LoopB", "Voffset for Decay Operation", tempDouble.ToString() + "mV", temp_vc1_decay_offset.RegName, tempDouble.ToString() + "mV"));

            //2019_06_28
            var temp_mod1_dvid_cap_up = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_dvid_cap_up"));
            tempDouble = (Convert.ToDouble(temp_mod1_dvid_cap_up.RegValue.ToString()));
            dgFile.Add(new DataGridValue("DVID Settings", "LoopB", "Step-Up Capacitance", tempDouble.ToString() + "uF"));

            var temp_mod1_dvid_cap_down = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_dvid_cap_down"));
            tempDouble = (Convert.ToDouble(temp_mod1_dvid_cap_down.RegValue.ToString()));
            // This is the last DVID row; both loops end with Step-Down Capacitance.
            dgFile.Add(new DataGridValue("DVID Settings", "LoopB", "Step-Down Capacitance", tempDouble.ToString() + "uF"));
        }

        /// <summary>
        /// Emits eight current-emulation rows per loop, Loop A from mod0 and then Loop B from mod1,
        /// in the same order for both.
        /// </summary>
        public void CurrentEmulationDialog(string deviceType, List<Register> deviceRegisterValues, List<DataGridValue> dgFile, List<DataGridValue> dgFile_checker)
        {
            //Current Emulation
            var temp_module0_ce_i = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_ce_i"));
            tempDouble = (Convert.ToDouble(temp_module0_ce_i.RegValue.ToString()));
            // K-Track is shown with five decimals in A/A, while the three gains that follow print
            // unformatted in V/V.
            dgFile.Add(new DataGridValue("Current Emulation", "LoopA", "K-Track", tempDouble.ToString("F5") + "A/A"));

            var temp_module0_ce_p_on = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_ce_p_on"));
            tempDouble = (Convert.ToDouble(temp_module0_ce_p_on.RegValue.ToString()));
            dgFile.Add(new DataGridValue("Current Emulation", "LoopA", "K-Track when PWM is ON", tempDouble.ToString() + "V/V"));

            var temp_module0_ce_p_off = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_ce_p_off"));
            tempDouble = (Convert.ToDouble(temp_module0_ce_p_off.RegValue.ToString()));
            dgFile.Add(new DataGridValue("Current Emulation", "LoopA", "K-Track when PWM is OFF", tempDouble.ToString() + "V/V"));

            var temp_module0_ce_p_tri = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_ce_p_tri"));
            tempDouble = (Convert.ToDouble(temp_module0_ce_p_tri.RegValue.ToString()));
            dgFile.Add(new DataGridValue("Current Emulation", "LoopA", "K-Track when PWM is tri-state", tempDouble.ToString() + "V/V"));

            var temp_module0_ce_dt_l = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_ce_dt_l"));
            tempDouble = (Convert.ToDouble(temp_module0_ce_dt_l.RegValueInt.ToString()));
            // Inductance is 1 / (raw × 0.035 × 2^-12), that is 4096 / (raw × 0.035), rounded to a
            // whole nH; Math.Round rounds halves to even. A raw 1000 gives 4096 / 35 ≈ 117.03,
            // shown as 117nH, and a raw 0 gives infinity.
            tempDouble = Math.Round(1 / (tempDouble * 0.035d * Math.Pow(2, -12)));
            dgFile.Add(new DataGridValue("Current Emulation", "LoopA", "Output Inductance", tempDouble.ToString() + "nH"));

            var temp_module0_ce_ts_dly = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_ce_ts_dly"));
            tempDouble = (Convert.ToDouble(temp_module0_ce_ts_dly.RegValueInt.ToString()));
            // The delay is (raw + 3) steps of 15 ns, so a raw 0 still reports 45ns and a raw 5
            // reports 120ns.
            tempDouble = (tempDouble + 3) * 15d;
            dgFile.Add(new DataGridValue("Current Emulation", "LoopA", "Tri-State Delay", tempDouble.ToString() + "ns"));


            var temp_module0_ce_pos_dly = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_ce_pos_dly"));
            tempDouble = (Convert.ToDouble(temp_module0_ce_pos_dly.RegValueInt.ToString()));
            // Edge delays use the same offset of 3 with 5 ns steps, so a raw 0 gives 15ns and a
            // raw 2 gives 25ns.
            tempDouble = (tempDouble + 3) * 5d;
            dgFile.Add(new DataGridValue("Current Emulation", "LoopA", "Positive Edge Delay", tempDouble.ToString() + "ns"));


            var temp_module0_ce_neg_dly = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_ce_neg_dly"));
            tempDouble = (Convert.ToDouble(temp_module0_ce_neg_dly.RegValueInt.ToString()));
            // The negative edge uses the same formula as the positive edge.
            tempDouble = (tempDouble + 3) * 5d;
            dgFile.Add(new DataGridValue("Current Emulation", "LoopA", "Negative Edge Delay", tempDouble.ToString() + "ns"));



            var temp_module1_ce_i = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_ce_i"));
            // Loop B K-Track rows mirror Loop A's formatting and units.
            tempDouble = (Convert.ToDouble(temp_module1_ce_i.RegValue.ToString()));
            dgFile.Add(new DataGridValue("Current Emulation", "LoopB", "K-Track", tempDouble.ToString("F5") + "A/A"));

            var temp_module1_ce_p_on = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_ce_p_on"));
            tempDouble = (Convert.ToDouble(temp_module1_ce_p_on.RegValue.ToString()));
            dgFile.Add(new DataGridValue("Current Emulation", "LoopB", "K-Track when PWM is ON", tempDouble.ToString() + "V/V"));

            var temp_module1_ce_p_off = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_ce_p_off"));
            tempDouble = (Convert.ToDouble(temp_module1_ce_p_off.RegValue.ToString()));
            dgFile.Add(new DataGridValue("Current Emulation", "LoopB", "K-Track when PWM is OFF", tempDouble.ToString() + "V/V"));

            var temp_module1_ce_p_tri = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_ce_p_tri"));
            tempDouble = (Convert.ToDouble(temp_module1_ce_p_tri.RegValue.ToString()));
            dgFile.Add(new DataGridValue("Current Emulation", "LoopB", "K-Track when PWM is tri-state", tempDouble.ToString() + "V/V"));

            var temp_module1_ce_dt_l = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_ce_dt_l"));
            tempDouble = (Convert.ToDouble(temp_module1_ce_dt_l.RegValueInt.ToString()));
            // Applies the same inductance formula as Loop A to mod1_ce_dt_l, with the same
            // infinity result for a raw 0.
            tempDouble = Math.Round(1 / (tempDouble * 0.035d * Math.Pow(2, -12)));
            dgFile.Add(new DataGridValue("Current Emulation", "LoopB", "Output Inductance", tempDouble.ToString() + "nH"));

            var temp_module1_ce_ts_dly = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_ce_ts_dly"));
            tempDouble = (Convert.ToDouble(temp_module1_ce_ts_dly.RegValueInt.ToString()));
            // Loop B writes 3d rather than 3, but the sum is already double, so the results match
            // Loop A.
            tempDouble = (tempDouble + 3d) * 15d;
            dgFile.Add(new DataGridValue("Current Emulation", "LoopB", "Tri-State Delay", tempDouble.ToString() + "ns"));


            var temp_module1_ce_pos_dly = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_ce_pos_dly"));
            tempDouble = (Convert.ToDouble(temp_module1_ce_pos_dly.RegValueInt.ToString()));
            tempDouble = (tempDouble + 3d) * 5d;
            dgFile.Add(new DataGridValue("Current Emulation", "LoopB", "Positive Edge Delay", tempDouble.ToString() + "ns"));


            var temp_module1_ce_neg_dly = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_ce_neg_dly"));
            tempDouble = (Convert.ToDouble(temp_module1_ce_neg_dly.RegValueInt.ToString()));
            tempDouble = (tempDouble + 3d) * 5d;
            // This is the last row, so every LoopB current-emulation row follows all LoopA rows in
            // dgFile.
            dgFile.Add(new DataGridValue("Current Emulation", "LoopB", "Negative Edge Delay", tempDouble.ToString() + "ns"));
        }
    }
}
