/*
 * Turns raw register values into readable rows for a settings summary grid. There is one method
 * per section: PWM settings, fast Vmode current limit, phase current sense tuning and output
 * current sense tuning. Each method looks up registers by exact name with List.Find and appends
 * DataGridValue rows to dgFile, LoopA (mod0/pmb0 registers) before LoopB (mod1/pmb1), so the order
 * of Add calls fixes the grid order. A few rows also go to dgFile_checker. The class fields
 * tempDouble, temp, tempInt and tempString are shared scratch, overwritten at almost every step,
 * so no value in them survives from one method to the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Dialogs
{
    partial class DialogClass
    {
        /// <summary>
        /// Emits four rows per loop. Only the Minimum Pulse Behavior row is also copied to
        /// dgFile_checker, with the register name and the same display text twice. Every Find
        /// assumes the named register is present, because the next line reads its value with no
        /// check.
        /// </summary>
        public void PWMSettingsDialog(string deviceType, List<RegisterInformation.Register> deviceRegisterValues, List<MiscClass.DataGridValue> dgFile, List<MiscClass.DataGridValue> dgFile_checker)
        {
            //PWM Settings
            RegisterInformation.Register reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_min_pw"));
            // The value is parsed from its string form and shown with F0, so a fractional value is
            // rounded to whole nanoseconds, e.g. 12.6 becomes "13ns".
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("PWM Settings", "LoopA", "Minimum Pulse Width", tempDouble.ToString("F0") + "ns"));
            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_min_pw_mode"));
            // Only 0 maps to "No pulse width"; any other integer, including negatives, shows "Use
            // minimum pulse width". The same test is repeated for the checker row, so both lists
            // always agree.
            temp = Convert.ToInt32(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("PWM Settings", "LoopA", "Minimum Pulse Behavior", temp == 0 ? "No pulse width" : "Use minimum pulse width"));

            //Check information
            dgFile_checker.Add(new MiscClass.DataGridValue("PWM Settings", "LoopA", "Minimum Pulse Behavior", temp == 0 ? "No pulse width" : "Use minimum pulse width", reg.RegName, temp == 0 ? "No pulse width" : "Use minimum pulse width"));

            // The off-time register is not shown raw.
            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_min_off_time"));
            // A fixed 10 ns is added before display, so a register value of 30 is shown as "40ns".
            tempDouble = Convert.ToDouble(reg.RegValue.ToString()) + 10;
            dgFile.Add(new MiscClass.DataGridValue("PWM Settings", "LoopA", "Minimum PWM Off Time", tempDouble.ToString("F0") + "ns"));
            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_off_time_adj"));
            // The Hi-Z time comes from the off-time adjust register and is shown without the 10 ns
            // offset used for the off time.
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("PWM Settings", "LoopA", "Minimum Hi-Z Time", tempDouble.ToString("F0") + "ns"));

            // LoopB repeats the LoopA sequence step for step with the mod1 registers, including
            // the +10 on the off time and the single checker row.
            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_min_pw"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("PWM Settings", "LoopB", "Minimum Pulse Width", tempDouble.ToString("F0") + "ns"));
            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_min_pw_mode"));
            temp = Convert.ToInt32(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("PWM Settings", "LoopB", "Minimum Pulse Behavior", temp == 0 ? "No pulse width" : "Use minimum pulse width"));

            //Check information
            dgFile_checker.Add(new MiscClass.DataGridValue("PWM Settings", "LoopB", "Minimum Pulse Behavior", temp == 0 ? "No pulse width" : "Use minimum pulse width", reg.RegName, temp == 0 ? "No pulse width" : "Use minimum pulse width"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_min_off_time"));
            // Same fixed 10 ns offset as LoopA, e.g. 30 becomes "40ns".
            tempDouble = Convert.ToDouble(reg.RegValue.ToString()) + 10;
            dgFile.Add(new MiscClass.DataGridValue("PWM Settings", "LoopB", "Minimum PWM Off Time", tempDouble.ToString("F0") + "ns"));
            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_off_time_adj"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("PWM Settings", "LoopB", "Minimum Hi-Z Time", tempDouble.ToString("F0") + "ns"));
        }

        /// <summary>
        /// For device type "McKinleyC" (exact, case-sensitive match), all twelve rows are written
        /// as "N/A" with the same labels and order as the computed branch, so the grid keeps its
        /// shape. Any other device type reads six values per loop. Neither branch adds to
        /// dgFile_checker.
        /// </summary>
        public void FastVmodeDialog(string deviceType, List<RegisterInformation.Register> deviceRegisterValues, List<MiscClass.DataGridValue> dgFile, List<MiscClass.DataGridValue> dgFile_checker)
        {
            if (deviceType == "McKinleyC")
            {
                // The shared tempString field carries the placeholder text used by every row in
                // this branch.
                tempString = "N/A";
                dgFile.Add(new MiscClass.DataGridValue("Fast Vmode Total Current Limit", "LoopA", "Current Limit Threshold (ILimit)", tempString));
                dgFile.Add(new MiscClass.DataGridValue("Fast Vmode Total Current Limit", "LoopA", "Spike Trip Point", tempString));
                dgFile.Add(new MiscClass.DataGridValue("Fast Vmode Total Current Limit", "LoopA", "Current Limit Deglitch", tempString));
                dgFile.Add(new MiscClass.DataGridValue("Fast Vmode Total Current Limit", "LoopA", "Current Limit Hysteresis Threshold", tempString));
                dgFile.Add(new MiscClass.DataGridValue("Fast Vmode Total Current Limit", "LoopA", "Current Limit Delta CM Gain", tempString));
                dgFile.Add(new MiscClass.DataGridValue("Fast Vmode Total Current Limit", "LoopA", "Current Limit FSW Selection", tempString));

                dgFile.Add(new MiscClass.DataGridValue("Fast Vmode Total Current Limit", "LoopB", "Current Limit Threshold (ILimit)", tempString));
                dgFile.Add(new MiscClass.DataGridValue("Fast Vmode Total Current Limit", "LoopB", "Spike Trip Point", tempString));
                dgFile.Add(new MiscClass.DataGridValue("Fast Vmode Total Current Limit", "LoopB", "Current Limit Deglitch", tempString));
                dgFile.Add(new MiscClass.DataGridValue("Fast Vmode Total Current Limit", "LoopB", "Current Limit Hysteresis Threshold", tempString));
                dgFile.Add(new MiscClass.DataGridValue("Fast Vmode Total Current Limit", "LoopB", "Current Limit Delta CM Gain", tempString));
                dgFile.Add(new MiscClass.DataGridValue("Fast Vmode Total Current Limit", "LoopB", "Current Limit FSW Selection", tempString));
            }
            else
            {
                //Fast Vmode Total Current Limit
                RegisterInformation.Register reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_current_limit_code"));
                // ILimit is the integer code times 1.4 A, e.g. code 10 gives 10 × 1.4 = 14 A. A
                // code of 0 gives exactly 0.0 and is shown as "Disabled" instead of an amperage.
                // No fixed format is applied here, unlike the F2 of the spike row.
                tempDouble = Convert.ToInt32(reg.RegValue.ToString()) * 1.4;
                dgFile.Add(new MiscClass.DataGridValue("Fast Vmode Total Current Limit", "LoopA", "Current Limit Threshold (ILimit)", tempDouble == 0 ? "Disabled" : tempDouble.ToString() + "A"));

                reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_current_limit_scale"));
                tempDouble = 1 + (1 + Convert.ToDouble(reg.RegValueInt.ToString())) / 128;
                // reg was overwritten by the scale lookup, so the current-limit code is fetched
                // again to rebuild the ILimit value.
                reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_current_limit_code"));
                tempInt = Convert.ToInt32(reg.RegValue.ToString());
                // Spike trip point = scale factor × code × 1.4. Code 20 with scale 31 gives 1.25 ×
                // 28 = "35.00A". A code of 0 gives "0.00A", not "Disabled".
                tempDouble *= tempInt * 1.4;
                dgFile.Add(new MiscClass.DataGridValue("Fast Vmode Total Current Limit", "LoopA", "Spike Trip Point", tempDouble.ToString("F2") + "A"));

                reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_cl_deglitch_period"));
                tempDouble = Convert.ToDouble(reg.RegValue.ToString());
                // The deglitch period is shown unformatted with a " Fsw cycles" suffix, in
                // whatever default format double.ToString produces.
                dgFile.Add(new MiscClass.DataGridValue("Fast Vmode Total Current Limit", "LoopA", "Current Limit Deglitch", tempDouble.ToString() + " Fsw cycles"));

                reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_current_limit_hyst"));
                tempDouble = Convert.ToDouble(reg.RegValue.ToString());
                // Hysteresis is rounded to three decimals, e.g. 0.12345 becomes "0.123A".
                dgFile.Add(new MiscClass.DataGridValue("Fast Vmode Total Current Limit", "LoopA", "Current Limit Hysteresis Threshold", tempDouble.ToString("F3") + "A"));

                reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_cl_gain_incr"));
                tempDouble = Convert.ToDouble(reg.RegValue.ToString());
                // The delta CM gain is the raw value with no unit.
                dgFile.Add(new MiscClass.DataGridValue("Fast Vmode Total Current Limit", "LoopA", "Current Limit Delta CM Gain", tempDouble.ToString()));

                reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_cl_speedup"));
                // Only an integer value of exactly 1 selects "1.65 x Normal FSW"; every other
                // value, including 2 or more, shows "Normal FSW".
                tempInt = reg.RegValueInt;
                dgFile.Add(new MiscClass.DataGridValue("Fast Vmode Total Current Limit", "LoopA", "Current Limit FSW Selection", tempInt == 1 ? "1.65 x Normal FSW" : "Normal FSW"));

                // LoopB mirrors LoopA with the mod1 registers, using the same 1.4 A step and the
                // same "Disabled" case for code 0.
                reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_current_limit_code"));
                tempDouble = Convert.ToInt32(reg.RegValue.ToString()) * 1.4;
                dgFile.Add(new MiscClass.DataGridValue("Fast Vmode Total Current Limit", "LoopB", "Current Limit Threshold (ILimit)", tempDouble == 0 ? "Disabled" : tempDouble.ToString() + "A"));

                reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_current_limit_scale"));
                // Same scale rule as LoopA: 1 + (scale + 1) / 128, so scale 63 gives 1.5.
                tempDouble = 1 + (1 + Convert.ToDouble(reg.RegValueInt.ToString())) / 128; 
                reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_current_limit_code"));
                // The code is read again after the scale lookup so it can be multiplied by the
                // scale factor.
                tempInt = Convert.ToInt32(reg.RegValue.ToString());
                tempDouble *= tempInt * 1.4;
                dgFile.Add(new MiscClass.DataGridValue("Fast Vmode Total Current Limit", "LoopB", "Spike Trip Point", tempDouble.ToString("F2") + "A"));

                reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_cl_deglitch_period"));
                tempDouble = Convert.ToDouble(reg.RegValue.ToString());
                dgFile.Add(new MiscClass.DataGridValue("Fast Vmode Total Current Limit", "LoopB", "Current Limit Deglitch", tempDouble.ToString() + " Fsw cycles"));

                reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_current_limit_hyst"));
                tempDouble = Convert.ToDouble(reg.RegValue.ToString());
                dgFile.Add(new MiscClass.DataGridValue("Fast Vmode Total Current Limit", "LoopB", "Current Limit Hysteresis Threshold", tempDouble.ToString("F3") + "A"));

                reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_cl_gain_incr"));
                tempDouble = Convert.ToDouble(reg.RegValue.ToString());
                dgFile.Add(new MiscClass.DataGridValue("Fast Vmode Total Current Limit", "LoopB", "Current Limit Delta CM Gain", tempDouble.ToString()));

                reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_cl_speedup"));
                // As for LoopA, only a value of 1 means the 1.65 × frequency selection.
                tempInt = reg.RegValueInt;
                dgFile.Add(new MiscClass.DataGridValue("Fast Vmode Total Current Limit", "LoopB", "Current Limit FSW Selection", tempInt == 1 ? "1.65 x Normal FSW" : "Normal FSW"));
            }
        }

        /// <summary>
        /// Always emits 24 rows per loop, a gain and an offset row for each of phases 1 through 12.
        /// A phase whose map character is '1' gets its register values; every other character gives
        /// "-" placeholders. Each phase map must have at least 12 characters, and current_mode at
        /// least 12 entries, or indexing throws.
        /// </summary>
        public void PhaseCurrentSenseTuningDialog(string deviceType, List<RegisterInformation.Register> deviceRegisterValues, List<MiscClass.DataGridValue> dgFile, List<MiscClass.DataGridValue> dgFile_checker, int lp0_nphmax, string lp0_phaseMap, int lp1_nphmax, string lp1_phaseMap, string[] current_mode)
        {
            //Phase Current Sense Tuning
            RegisterInformation.Register reg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_size"));
            // tempString becomes the text of current_mode[0] from character 14 onward. An entry
            // shorter than 14 characters makes Substring throw, and an empty entry is handled here
            // as an empty suffix.
            if (current_mode[0] == "")
            {
                tempString = "";
            }
            else
            {
                tempString = current_mode[0].Substring(14);
            }

            // Counts entries 1 through 11 that mention LoopA and contain that suffix. An empty
            // suffix is contained in every string, so then each LoopA entry is counted.
            int index = 1;
            int i = 0;
            for (i = 1; i < 12; i++)
            {
                if (current_mode[i].Contains("LoopA") && (current_mode[i].Contains(tempString) == true))
                {
                    index++;
                }
            }

            // LoopA reads its map from the right: phase i+1 tests character 11 − i. With map
            // "000000000011", i = 0 and i = 1 read the two rightmost '1's, so phases 1 and 2 get
            // values and phases 3 to 12 get "-".
            for (i = 0; i < 12; i++)
            {
                if (lp0_phaseMap[12 - (i + 1)] == '1')
                {
                    // Register names are built as mod0_isns_gain_ph1 through mod0_isns_gain_ph12,
                    // matching the displayed phase number.
                    reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_isns_gain_ph" + (i + 1).ToString()));
                    dgFile.Add(new MiscClass.DataGridValue("Phase Current Sense Tuning", "LoopA", "Phase" + (i + 1).ToString() + " Isen Gain", Convert.ToDouble(reg.RegValue.ToString()).ToString()));

                    reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_isns_offset_ph" + (i + 1).ToString()));
                    // The offset is shown as a plain double with an "A" suffix; the gain above has
                    // no unit.
                    dgFile.Add(new MiscClass.DataGridValue("Phase Current Sense Tuning", "LoopA", "Phase" + (i + 1).ToString() + " IOffset", Convert.ToDouble(reg.RegValue.ToString()).ToString() + "A"));
                }
                else
                {
                    // The placeholders keep the row count fixed, so the grid layout does not
                    // depend on how many phases are enabled.
                    dgFile.Add(new MiscClass.DataGridValue("Phase Current Sense Tuning", "LoopA", "Phase" + (i + 1).ToString() + " Isen Gain", "-"));
                    dgFile.Add(new MiscClass.DataGridValue("Phase Current Sense Tuning", "LoopA", "Phase" + (i + 1).ToString() + " IOffset", "-"));
                }
            }


            // The same suffix of current_mode[0] is derived again for the LoopB count, with the
            // same 14-character rule.
            if (current_mode[0] == "")
            {
                tempString = "";
            }
            else
            {
                tempString = current_mode[0].Substring(14);
            }

            // The counter is reset to 1 before counting the entries that mention LoopB.
            index = 1;
            int j = 0;
            for (j = 1; j < 12; j++)
            {
                if (current_mode[j].Contains("LoopB") && (current_mode[j].Contains(tempString) == true))
                {
                    index++;
                }
            }


            // j runs from 11 down to 0 and the phase number is 12 − j, so rows still come out in
            // order from phase 1 to 12. The character tested is 11 − j, so phase 1 (j = 11) tests
            // lp1_phaseMap[0]: LoopB reads its map from the left, the opposite of LoopA.
            for (j = 11; j >= 0; j--)
            {
                if (lp1_phaseMap[12 - (j + 1)] == '1')
                {
                    // Names run from mod1_isns_gain_ph1 to mod1_isns_gain_ph12, derived from 12 −
                    // j to match the displayed phase.
                    reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_isns_gain_ph" + (12 - j).ToString()));
                    dgFile.Add(new MiscClass.DataGridValue("Phase Current Sense Tuning", "LoopB", "Phase" + (12 - j).ToString() + " Isen Gain", Convert.ToDouble(reg.RegValue.ToString()).ToString()));

                    reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_isns_offset_ph" + (12 - j).ToString()));
                    dgFile.Add(new MiscClass.DataGridValue("Phase Current Sense Tuning", "LoopB", "Phase" + (12 - j).ToString() + " IOffset", Convert.ToDouble(reg.RegValue.ToString()).ToString() + "A"));
                }
                else
                {
                    // Phases not set in the LoopB map get "-" for both gain and offset, keeping 24
                    // rows for this loop too.
                    dgFile.Add(new MiscClass.DataGridValue("Phase Current Sense Tuning", "LoopB", "Phase" + (12 - j).ToString() + " Isen Gain", "-"));
                    dgFile.Add(new MiscClass.DataGridValue("Phase Current Sense Tuning", "LoopB", "Phase" + (12 - j).ToString() + " IOffset", "-"));
                }
            }
        }

        /// <summary>
        /// For each loop: gain and equivalent power stage gain, three temperature-compensation
        /// segments, offset, two nonlinear knee/gain pairs, a fixed nominal Vin, a Vout base and a
        /// Vout gain adjustment. Each loop also adds one checker row that pairs the modN
        /// calibration register with the decoded pmbN gain.
        /// </summary>
        public void OutputCurrentSenseTuningDialog(string deviceType, List<RegisterInformation.Register> deviceRegisterValues, List<MiscClass.DataGridValue> dgFile, List<MiscClass.DataGridValue> dgFile_checker)
        {
            //Output Current Sense Tuning
            RegisterInformation.Register reg = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iout_cal_gain"));
            // The raw integer of the calibration gain is decoded by SignedLinearFormat.
            tempInt = reg.RegValueInt;
            // The displayed gain is the decoded value plus 1, e.g. decoded 0.05 shows "1.0500000"
            // with F7. dgtmp keeps the decoded value without the +1 for the checker row.
            tempDouble = SignedLinearFormat(tempInt) + 1;
            double dgtmp = SignedLinearFormat(tempInt);
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopA", "Isen Gain", tempDouble.ToString("F7")));
            // 1.75 / (0.35 × gain) reduces to 5 / gain, so gain 1.0 gives 5 mV/A and gain 1.25
            // gives 4 mV/A. A decoded value of −1 makes the gain 0, and double division then
            // yields infinity instead of throwing.
            tempDouble = (1.75 / (0.35 * tempDouble));
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopA", "Equivalent Power Stage Gain", tempDouble.ToString("F7") + "mV/A"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_iout_cal_gain"));
            tempInt = reg.RegValueInt;
            // The checker value is the raw integer divided by 256, e.g. 384 gives 1.5. It is added
            // alongside the raw integer as text and dgtmp, the pmb0 decoded gain without the +1.
            double checker = (tempInt * (1.0 / 256));
            dgFile_checker.Add(new MiscClass.DataGridValue("", "LoopA", "mod0_iout_cal_gain", Convert.ToString(tempInt), reg.RegName, checker, dgtmp, ""));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_iout_temp_compensation_coeff_loop0"));
            // The three temperature-compensation coefficients use separate registers per
            // temperature segment. Each is rounded to three decimals with a ppm/℃ suffix.
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopA", "Isen Temp Compensation Coef (<50℃)", tempDouble.ToString("F3") + "ppm/℃"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_iout_temp_compensation_coeff_loop0_seg2"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopA", "Isen Temp Compensation Coef (50~80℃)", tempDouble.ToString("F3") + "ppm/℃"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_iout_temp_compensation_coeff_loop0_seg3"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopA", "Isen Temp Compensation Coef (>85℃)", tempDouble.ToString("F3") + "ppm/℃"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iout_cal_offset"));
            tempInt = reg.RegValueInt;
            // The offset is decoded with SignedLinearFormat like the gain, but no 1 is added.
            tempDouble = SignedLinearFormat(tempInt);
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopA", "Ioffset", tempDouble.ToString() + "A"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_isen_nl_knee1"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            // The knee current is shown unformatted, per phase.
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopA", "Condition 1 Current", tempDouble.ToString() + "A/ph"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_isen_nl_gain1"));
            // The nonlinear gain is raw / 1024 + 1, so raw 512 gives 1.5 and raw 0 gives a gain of
            // exactly 1.
            tempDouble = ((Convert.ToDouble(reg.RegValueInt.ToString()) / 1024) + 1);
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopA", "Gain in Condition 1", tempDouble.ToString()));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_isen_nl_knee2"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            // The second knee is shown as a delta from the first knee, not as an absolute current.
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopA", "Condition2 Current Delta to Condition1", tempDouble.ToString() + "A/ph"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_isen_nl_gain2"));
            // Same raw / 1024 + 1 scaling as the first nonlinear gain.
            tempDouble = ((Convert.ToDouble(reg.RegValueInt.ToString()) / 1024) + 1);
            tempInt = reg.RegValueInt;
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopA", "Gain in Condition 2", tempDouble.ToString()));

            // Nominal Vin is a fixed "12V" text and is not read from any register.
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopA", "Nominal Vin", "12V"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_dutyc_nom"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            // The Vout base comes from the nominal duty-cycle register and is shown with two
            // decimals and a "V" suffix.
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopA", "Isen Gain Vout Base", tempDouble.ToString("F2") + "V"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_isns_d_gain"));
            tempDouble = Convert.ToDouble(reg.RegValueInt.ToString());
            // The adjustment is the raw integer divided by 96, e.g. 48 gives "0.50V".
            tempDouble = (tempDouble / 96);
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopA", "Isen Gain Adjust by Vout", tempDouble.ToString("F2") + "V"));


            // LoopB repeats the LoopA sequence with the pmb1/mod1 registers and the loop1
            // coefficients. dgtmp is reassigned, so the LoopB checker row carries the LoopB
            // decoded gain.
            reg = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iout_cal_gain"));
            tempInt = reg.RegValueInt;
            tempDouble = SignedLinearFormat(tempInt) + 1;
            dgtmp = SignedLinearFormat(tempInt);
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopB", "Isen Gain", tempDouble.ToString("F7")));
            // Same 5 / gain relation as LoopA; a gain of 0 again gives infinity.
            tempDouble = (1.75 / (0.35 * tempDouble));
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopB", "Equivalent Power Stage Gain", tempDouble.ToString("F7") + "mV/A"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_iout_cal_gain"));
            tempInt = reg.RegValueInt;
            // Raw integer / 256, the same scaling as the LoopA checker value.
            checker = (tempInt * (1.0 / 256));
            dgFile_checker.Add(new MiscClass.DataGridValue("", "LoopB", "mod1_iout_cal_gain", Convert.ToString(tempInt), reg.RegName, checker, dgtmp, ""));


            reg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_iout_temp_compensation_coeff_loop1"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopB", "Isen Temp Compensation Coef (<50℃)", tempDouble.ToString("F3") + "ppm/℃"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_iout_temp_compensation_coeff_loop1_seg2"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopB", "Isen Temp Compensation Coef (50~80℃)", tempDouble.ToString("F3") + "ppm/℃"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_iout_temp_compensation_coeff_loop1_seg3"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopB", "Isen Temp Compensation Coef (>85℃)", tempDouble.ToString("F3") + "ppm/℃"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iout_cal_offset"));
            tempInt = reg.RegValueInt;
            tempDouble = SignedLinearFormat(tempInt);
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopB", "Ioffset", tempDouble.ToString() + "A"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_isen_nl_knee1"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopB", "Condition 1 Current", tempDouble.ToString() + "A/ph"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_isen_nl_gain1"));
            // LoopB nonlinear gains use the same raw / 1024 + 1 scaling as LoopA.
            tempDouble = ((Convert.ToDouble(reg.RegValueInt.ToString()) / 1024) + 1);
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopB", "Gain in Condition 1", tempDouble.ToString()));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_isen_nl_knee2"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopB", "Condition2 Current Delta to Condition1", tempDouble.ToString() + "A/ph"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_isen_nl_gain2"));
            tempDouble = ((Convert.ToDouble(reg.RegValueInt.ToString()) / 1024) + 1);
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopB", "Gain in Condition 2", tempDouble.ToString()));

            // The same fixed "12V" is shown for LoopB.
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopB", "Nominal Vin", "12V"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_dutyc_nom"));
            tempDouble = Convert.ToDouble(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopB", "Isen Gain Vout Base", tempDouble.ToString("F2") + "V"));

            reg = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_isns_d_gain"));
            tempDouble = Convert.ToDouble(reg.RegValueInt.ToString());
            // Same divide-by-96 scaling as LoopA, e.g. 96 gives "1.00V".
            tempDouble = (tempDouble / 96);
            dgFile.Add(new MiscClass.DataGridValue("Output Current Sense Tuning", "LoopB", "Isen Gain Adjust by Vout", tempDouble.ToString("F2") + "V"));
        }
    }
}
