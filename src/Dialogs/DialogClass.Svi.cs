/*
 * Builds two row lists from a device's register values: a display list in hex and a checker list
 * that pairs a few registers with expected values. For each loop it looks up 52 registers by exact
 * name and appends one labelled hex row per register to dgFile, so each call adds 104 rows. For
 * each loop it also adds three rows to dgFile_checker, six in all. Two of them compare telemetry
 * gain exponents with values derived from that loop's current scale registers, and one compares
 * the input voltage scale with a fixed 2. Four locals are reused for every lookup, so each value
 * has to be used before the next Find overwrites it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Principal;
using static MiscClass.DataGridValue;
using Register = RegisterInformation.Register;
using DataGridValue = MiscClass.DataGridValue;

namespace Dialogs
{
    partial class DialogClass
    {
        /// <summary>
        /// Adds one display row per register for both control loops to dgFile, and adds
        /// expected-value rows to dgFile_checker. LoopA reads the fw_svi0_ and tlm0_ registers and
        /// LoopB reads the fw_svi1_ and tlm1_ registers. Both halves list the same register
        /// suffixes in the same order, so any register added to or removed from one loop should be
        /// mirrored in the other to keep the rows aligned. Every name looked up here must be
        /// present in deviceRegisterValues, because nothing here handles a failed Find before
        /// RegValueInt is read. Rows are only appended and both lists are never cleared, so calling
        /// this twice on the same lists duplicates every row.
        /// </summary>
        public void SviDialog(string deviceType, List<RegisterInformation.Register> deviceRegisterValues, List<DataGridValue> dgFile, List<DataGridValue> dgFile_checker) {
            // returnReg only ever holds the result of the most recent Find. Every read of RegName
            // or RegValueInt has to happen between that Find and the next one, or it silently
            // picks up a different register.
            Register returnReg;
            // tempInt is used only by the four scale blocks. Within a block it holds the raw
            // scale, then the clamped scale, then the expected exponent, so the read, the clamp
            // and the formula must stay in that order.
            int tempInt;
            // tempHex holds the display text for one row at a time. Each Add consumes it before
            // the next format overwrites it, so no two rows share a value.
            string tempHex;
            // Find scans from the start of the list and returns the first match. If two registers
            // share a name, the earliest one wins and the later one is never shown. The comparison
            // is string.Equals, which is ordinal and case-sensitive, so "FW_SVI0_MFG_ID" would not
            // match. Every register scanned before the match needs a non-null RegName, because
            // Equals is called on it.
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svi0_svi3_version"));
            // Formats the value as uppercase hex with at least two digits, for example 5 becomes
            // "0x05" and 0xAB stays "0xAB". PadLeft only adds digits and never cuts them, so a
            // value above 0xFF shows three or more digits, for example "0x1A3". A negative Int32
            // formats as its 32-bit two's complement, which is eight digits.
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            // A display row takes four strings: the device label, the loop label, the register
            // name and the hex text. The name here is a literal copied from the Find above, so
            // renaming a register means editing both strings, or the label and the value drift
            // apart.
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", "fw_svi0_svi3_version", tempHex));
            // Each block from here follows the same three steps: find by name, format as hex,
            // append. No block reads another's result, so the order of these blocks only decides
            // the order of rows in dgFile.
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svi0_mfg_id"));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", "fw_svi0_mfg_id", tempHex));
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svi0_model_id"));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", "fw_svi0_model_id", tempHex));
            // The ten-bit and sixteen-bit availability registers get display rows only. Nothing in
            // dgFile_checker compares them with an expected value.
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svi0_ten_bit_tel_avail"));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", "fw_svi0_ten_bit_tel_avail", tempHex));
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svi0_sixteen_bit_tel_avail"));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", "fw_svi0_sixteen_bit_tel_avail", tempHex));
            // A zero value displays as "0x00", because PadLeft raises the single digit "0" to two
            // characters.
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svi0_vid_default_voltage"));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", "fw_svi0_vid_default_voltage", tempHex));
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svi0_default_slew_rate"));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", "fw_svi0_default_slew_rate", tempHex));
            // Registers with unused in their name are looked up and shown like any other. They
            // also have to be present in deviceRegisterValues, the same as every other name here.
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svi0_unused_8"));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", "fw_svi0_unused_8", tempHex));
            // The parenthesised lambda behaves the same as the x => form used elsewhere. This is
            // the first of the four blocks in which one register supplies the expected value for
            // another.
            returnReg = deviceRegisterValues.Find((x)=> x.RegName.Equals("fw_svi0_i_in_scale"));
            // Round-trips the value through decimal text into an Int32. A value outside the Int32
            // range makes Convert.ToInt32 throw OverflowException here. This read must happen
            // before returnReg is reassigned below.
            tempInt = Convert.ToInt32((returnReg.RegValueInt).ToString());
            // tempHex is formatted from the same returnReg that gave tempInt. The display row and
            // the derived expectation therefore both describe fw_svi0_i_in_scale.
            tempHex = "0x" + returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            // The hex row is added before returnReg is reused, so it shows the scale register
            // itself and not the telemetry register.
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", "fw_svi0_i_in_scale", tempHex));

            // Scale values below 1 are treated as 1, so the expected exponent never rises above -7
            // for input current. A zero or negative register therefore gets the same expectation
            // as a scale of 1.
            if(tempInt < 1){
                // Worked case: a register value of -2 fails the check above, becomes 1 here, and
                // the formula below then gives -7.
                tempInt = 1;
            }
            // Derives the expected input current gain exponent from the scale value, as -7 minus
            // (scale - 1). A scale of 1 gives -7, a scale of 3 gives -9, and a clamped scale of 0
            // also gives -7. This has to stay ahead of the next Find, because tempInt was read
            // from the scale register and returnReg is about to be reused for the telemetry
            // register.
            tempInt = (-7)-((tempInt)-1);
            // tlm0_iin_hs_telem_gain_exp gets no row in dgFile. It appears only in the checker
            // list, so it is never shown in the hex grid.
            returnReg = deviceRegisterValues.Find((x) => x.RegName.Equals("tlm0_iin_hs_telem_gain_exp"));
            // The checker row carries the telemetry register's actual value, its name, the same
            // value as Int32, and the expected exponent computed from fw_svi0_i_in_scale. The
            // first two columns are left empty here, unlike the fw_svi0_v_in_scale checker row,
            // which carries the device and loop labels.
            dgFile_checker.Add(new DataGridValue("","","tlm0_iin_hs_telem_gain_exp", returnReg.RegValueInt.ToString(), returnReg.RegName, returnReg.RegValueInt, tempInt));
                
            // Reloading tempInt here discards the input exponent. That value is no longer needed,
            // because it was already passed into the checker row above.
            returnReg = deviceRegisterValues.Find((x) => x.RegName.Equals("fw_svi0_i_out_scale"));
            // Same Int32 round-trip as for the input scale. The value must be captured before the
            // tlm0 lookup overwrites returnReg.
            tempInt = Convert.ToInt32((returnReg.RegValueInt).ToString());
            // The display text comes from the raw register value, not the clamped tempInt. A scale
            // of 0 therefore shows as "0x00", even though it is treated as 1 for the expectation.
            tempHex = "0x" + returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            // The scale register's hex row goes to dgFile, and only the derived exponent is used
            // for the checker row.
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", "fw_svi0_i_out_scale", tempHex));
            // Clamps the same way as the input scale, so the expected output exponent never rises
            // above -10.
            if (tempInt < 1)
            {
                // Worked case: a register value of 0 becomes 1 here, and the formula below gives
                // -10 - (1 - 1) = -10.
                tempInt = 1;
            }
            // Output current uses a base of -10 instead of -7, again stepping down by one per
            // scale step above 1. A scale of 1 gives -10 and a scale of 2 gives -11.
            tempInt = (-10) - ((tempInt) - 1);
            // Like the input current telemetry register, tlm0_iout_hs_telem_gain_exp goes only
            // into the checker list and gets no display row.
            returnReg = deviceRegisterValues.Find((x) => x.RegName.Equals("tlm0_iout_hs_telem_gain_exp"));
            // The expected value is the exponent derived from fw_svi0_i_out_scale, and the actual
            // value comes from tlm0_iout_hs_telem_gain_exp.
            dgFile_checker.Add(new DataGridValue("", "", "tlm0_iout_hs_telem_gain_exp", returnReg.RegValueInt.ToString(), returnReg.RegName, returnReg.RegValueInt, tempInt));
            // This block never touches tempInt. tempInt still holds the output exponent from
            // above, but nothing reads it again until the LoopB input scale block reloads it.
            returnReg = deviceRegisterValues.Find((x) => x.RegName.Equals("fw_svi0_v_in_scale"));
            // fw_svi0_v_in_scale is not clamped or derived, and its raw value is compared
            // directly.
            tempHex = "0x" + returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            // The display row is added before the checker row. Both read the same returnReg, so
            // they always agree on the value.
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", "fw_svi0_v_in_scale", tempHex));
            // The input voltage scale is checked against a fixed expected value of 2 rather than a
            // derived one. The register still gets its normal hex row in dgFile as well as this
            // checker row.
            dgFile_checker.Add(new DataGridValue("AMD SVI3", "LoopA", "fw_svi0_v_in_scale", returnReg.RegValueInt.ToString(), returnReg.RegName, returnReg.RegValueInt, 2));
            // Display-only rows resume here. Nothing further is added to dgFile_checker until the
            // LoopB scale blocks, so LoopA contributes exactly three checker rows.
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svi0_max_vout_supported"));
            tempHex = "0x" + returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", "fw_svi0_max_vout_supported", tempHex));
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svi0_min_vout_supported"));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", "fw_svi0_min_vout_supported", tempHex));
            // This is the last LoopA block that writes the register name out as a literal in both
            // the Find and the row. From the next block on, the name passes through tempString
            // instead.
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svi0_up_slew_rate"));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", "fw_svi0_up_slew_rate", tempHex));
            // tempString is captured by the lambda as a variable, not as a value. Find runs to
            // completion before tempString is reassigned, so each lookup sees the name set just
            // above it. Turning these lookups into deferred queries would make them all see the
            // last assigned name.
            string tempString = "fw_svi0_down_slew_rate";
            // Because one variable feeds both the Find and the row label, a misspelled name fails
            // the lookup instead of producing a row whose label does not match its value.
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            // The row name comes from tempString, so the displayed name always matches the
            // register that was looked up.
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            // Each block from here assigns tempString first. Dropping an assignment would repeat
            // the previous register's lookup and append a duplicate row under the earlier name.
            tempString = "fw_svi0_decay_conditions";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            tempString = "fw_svi0_ll_adjust";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            // Like unused_8, this unused register is still looked up and displayed in its position
            // in the sequence.
            tempString = "fw_svi0_unused_21";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            tempString = "fw_svi0_vout_offset";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            tempString = "fw_svi0_vid_max";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            tempString = "fw_svi0_vid_min";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            tempString = "fw_svi0_ten_bit_tel_en";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            tempString = "fw_svi0_sixteen_bit_tel_en";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            // A value wider than a byte shows extra digits, because PadLeft never truncates. For
            // example, 300 displays as "0x12C".
            tempString = "fw_svi0_ocp_thresh";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            tempString = "fw_svi0_ocp_warn_thresh";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            tempString = "fw_svi0_ocp_fault_delay";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            tempString = "fw_svi0_ocp_warn_min_pulse";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            // The vrhot and otp threshold rows are display-only. None of the threshold registers
            // in this section gets a checker row.
            tempString = "fw_svi0_vrhot_thresh";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            tempString = "fw_svi0_otp_thresh";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            // The under-voltage and over-voltage entries come as delta/ref pairs, and dgFile keeps
            // them in exactly this order: uvp_delta, uvp_ref, ovp_delta, ovp_ref.
            tempString = "fw_svi0_uvp_delta";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            tempString = "fw_svi0_uvp_ref";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            tempString = "fw_svi0_ovp_delta";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            tempString = "fw_svi0_ovp_ref";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            // phase_shed_2 is listed before phase_shed_1, so the grid shows them in descending
            // order. The LoopB section repeats the same order.
            tempString = "fw_svi0_phase_shed_2";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            tempString = "fw_svi0_phase_shed_1";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            // The debug block runs from debug_enabled to debug_output_override, seven display rows
            // in all. None of them feeds a checker row.
            tempString = "fw_svi0_debug_enabled";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            tempString = "fw_svi0_debug_temp1_override";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            // The override pairs go from _1 to _0 for both vout and iout. Reordering them here
            // without doing the same in LoopB would break the row alignment between the loops.
            tempString = "fw_svi0_debug_vout_override_1";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            tempString = "fw_svi0_debug_vout_override_0";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            tempString = "fw_svi0_debug_iout_override_1";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            tempString = "fw_svi0_debug_iout_override_0";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            // This is the last of the debug registers. The unused and general-purpose registers
            // follow.
            tempString = "fw_svi0_debug_output_override";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            // This unused register sits between the debug block and the general-purpose block, and
            // it is displayed like the others.
            tempString = "fw_svi0_unused_46";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            // The general-purpose registers run in ascending order from 0 to 7, eight rows per
            // loop, each built the same way as every other display-only row.
            tempString = "fw_svi0_general_purpose_0";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            tempString = "fw_svi0_general_purpose_1";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            tempString = "fw_svi0_general_purpose_2";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            // The general-purpose rows are independent of each other. Removing one only shortens
            // the grid, as long as the LoopB copy is removed too.
            tempString = "fw_svi0_general_purpose_3";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            tempString = "fw_svi0_general_purpose_4";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            tempString = "fw_svi0_general_purpose_5";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            tempString = "fw_svi0_general_purpose_6";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            tempString = "fw_svi0_general_purpose_7";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            // log_rdat_0 is the only log register looked up, and it is the 52nd display row for
            // LoopA.
            tempString = "fw_svi0_log_rdat_0";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            // Last LoopA row. The LoopB rows that follow are appended to the same dgFile list, so
            // the grid is ordered with all LoopA rows before all LoopB rows.
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopA", tempString, tempHex));
            // LoopB starts here and repeats the LoopA sequence using the svi1 register names and
            // the LoopB label.
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svi1_svi3_version"));
            // LoopB reuses returnReg, tempHex, tempInt and tempString without resetting them. Each
            // one is reassigned before it is read, so no LoopA value leaks into a LoopB row.
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            // The device label is the same as in LoopA. Rows from the two loops are told apart
            // only by the loop column and the svi0/svi1 prefix in the name.
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", "fw_svi1_svi3_version", tempHex));
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svi1_mfg_id"));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", "fw_svi1_mfg_id", tempHex));
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svi1_model_id"));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", "fw_svi1_model_id", tempHex));
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svi1_ten_bit_tel_avail"));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", "fw_svi1_ten_bit_tel_avail", tempHex));
            // The sixteen-bit availability row is display-only here too. It matches its LoopA
            // counterpart in position, fifth in the loop's rows.
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svi1_sixteen_bit_tel_avail"));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", "fw_svi1_sixteen_bit_tel_avail", tempHex));
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svi1_vid_default_voltage"));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", "fw_svi1_vid_default_voltage", tempHex));
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svi1_default_slew_rate"));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", "fw_svi1_default_slew_rate", tempHex));
            // This is the eighth and last of the leading display-only rows. The first scale block
            // follows, as it does in LoopA.
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svi1_unused_8"));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", "fw_svi1_unused_8", tempHex));
            // The LoopB exponents are computed only from svi1 scale registers. tempInt is reloaded
            // here, so the LoopA scales have no effect on LoopB.
            returnReg = deviceRegisterValues.Find((x) => x.RegName.Equals("fw_svi1_i_in_scale"));
            // Same round-trip as in LoopA. It must be read before returnReg is reused for the tlm1
            // telemetry register.
            tempInt = Convert.ToInt32((returnReg.RegValueInt).ToString());
            // As in LoopA, the hex text comes from the unclamped register value, so a negative
            // scale displays as eight hex digits while counting as 1 for the expectation.
            tempHex = "0x" + returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", "fw_svi1_i_in_scale", tempHex));
            // Clamps scale values below 1 to 1, matching LoopA.
            if (tempInt < 1)
            {
                // Worked case: a register value of -1 becomes 1 here, and the formula below gives
                // -7.
                tempInt = 1;
            }
            // Expected input current gain exponent for LoopB, computed as -7 - (scale - 1). A
            // scale of 2 gives -8.
            tempInt = (-7) - ((tempInt) - 1);
            // The lookup uses the tlm1 prefix. Pairing a LoopB scale with a tlm0 register would
            // compare LoopB's expectation against LoopA's telemetry.
            returnReg = deviceRegisterValues.Find((x) => x.RegName.Equals("tlm1_iin_hs_telem_gain_exp"));
            // Compares tlm1_iin_hs_telem_gain_exp with the exponent derived from
            // fw_svi1_i_in_scale.
            dgFile_checker.Add(new DataGridValue("", "", "tlm1_iin_hs_telem_gain_exp", returnReg.RegValueInt.ToString(), returnReg.RegName, returnReg.RegValueInt, tempInt));
            // The output current block for LoopB. Its steps and their order match the LoopA
            // fw_svi0_i_out_scale block.
            returnReg = deviceRegisterValues.Find((x) => x.RegName.Equals("fw_svi1_i_out_scale"));
            // The same decimal round-trip as above, so a value outside the Int32 range throws
            // OverflowException here. No checker row for LoopB output current is added in that
            // case.
            tempInt = Convert.ToInt32((returnReg.RegValueInt).ToString());
            tempHex = "0x" + returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", "fw_svi1_i_out_scale", tempHex));
            // Clamps scale values below 1 to 1, matching LoopA.
            if (tempInt < 1)
            {
                // Worked case: a register value of 0 becomes 1, and the formula below gives -10.
                tempInt = 1;
            }
            // Expected output current gain exponent for LoopB, computed as -10 - (scale - 1). A
            // scale of 3 gives -12.
            tempInt = (-10) - ((tempInt) - 1);
            // This telemetry register gets only a checker row and no display row, matching
            // tlm0_iout_hs_telem_gain_exp.
            returnReg = deviceRegisterValues.Find((x) => x.RegName.Equals("tlm1_iout_hs_telem_gain_exp"));
            // Compares tlm1_iout_hs_telem_gain_exp with the exponent derived from
            // fw_svi1_i_out_scale.
            dgFile_checker.Add(new DataGridValue("", "", "tlm1_iout_hs_telem_gain_exp", returnReg.RegValueInt.ToString(), returnReg.RegName, returnReg.RegValueInt, tempInt));
            // Like LoopA, the input voltage scale is not clamped or derived. tempInt keeps the
            // LoopB output exponent, and nothing after this point reads it.
            returnReg = deviceRegisterValues.Find((x) => x.RegName.Equals("fw_svi1_v_in_scale"));
            tempHex = "0x" + returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            // The display row comes before the checker row, the same order as LoopA. That makes
            // fw_svi1_v_in_scale the last of the six checker rows in the list.
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", "fw_svi1_v_in_scale", tempHex));
            // Same fixed expected value of 2 as the LoopA input voltage scale check.
            dgFile_checker.Add(new DataGridValue("AMD SVI3", "LoopB", "fw_svi1_v_in_scale", returnReg.RegValueInt.ToString(), returnReg.RegName, returnReg.RegValueInt, 2));
            // Display-only rows resume for LoopB. No further checker rows are added before the
            // method returns.
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svi1_max_vout_supported"));
            tempHex = "0x" + returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", "fw_svi1_max_vout_supported", tempHex));
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svi1_min_vout_supported"));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", "fw_svi1_min_vout_supported", tempHex));
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svi1_up_slew_rate"));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", "fw_svi1_up_slew_rate", tempHex));
            // tempString still holds "fw_svi0_log_rdat_0" from LoopA. Assigning it here before the
            // Find ensures the lookup uses the svi1 name.
            tempString = "fw_svi1_down_slew_rate";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_decay_conditions";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_ll_adjust";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            // This unused register keeps its position here so that LoopB's rows line up one for
            // one with LoopA's.
            tempString = "fw_svi1_unused_21";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_vout_offset";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_vid_max";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_vid_min";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_ten_bit_tel_en";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_sixteen_bit_tel_en";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            // The over-current rows run in the same four-row order as in LoopA: thresh,
            // warn_thresh, fault_delay and warn_min_pulse.
            tempString = "fw_svi1_ocp_thresh";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_ocp_warn_thresh";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_ocp_fault_delay";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_ocp_warn_min_pulse";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_vrhot_thresh";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_otp_thresh";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            // The uvp and ovp delta/ref pairs follow the same order as in LoopA.
            tempString = "fw_svi1_uvp_delta";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_uvp_ref";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_ovp_delta";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_ovp_ref";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            // phase_shed_2 again comes before phase_shed_1, matching LoopA.
            tempString = "fw_svi1_phase_shed_2";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_phase_shed_1";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            // This is the start of LoopB's seven debug rows, in the same order as LoopA.
            tempString = "fw_svi1_debug_enabled";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_debug_temp1_override";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_debug_vout_override_1";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_debug_vout_override_0";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            // The iout overrides follow the vout overrides and go from _1 to _0, matching LoopA.
            tempString = "fw_svi1_debug_iout_override_1";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_debug_iout_override_0";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_debug_output_override";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            // This unused register is displayed in the same position as its LoopA counterpart.
            tempString = "fw_svi1_unused_46";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            // The eight general-purpose rows for LoopB, from 0 to 7.
            tempString = "fw_svi1_general_purpose_0";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_general_purpose_1";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_general_purpose_2";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_general_purpose_3";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            // Each general-purpose lookup is a separate linear scan of deviceRegisterValues. The
            // cost grows with the list length times the 108 lookups made per call.
            tempString = "fw_svi1_general_purpose_4";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_general_purpose_5";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_general_purpose_6";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            tempString = "fw_svi1_general_purpose_7";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
            // tempString is set to the svi1 log register, the last name used in the method.
            tempString = "fw_svi1_log_rdat_0";
            returnReg = deviceRegisterValues.Find(x => x.RegName.Equals(tempString));
            // Formatting uses the same two-digit minimum as every other row. For example, 15
            // displays as "0x0F" and 16 as "0x10".
            tempHex = "0x"+returnReg.RegValueInt.ToString("X").PadLeft(2, '0');
            // Last row for LoopB, which mirrors the final LoopA row fw_svi0_log_rdat_0.
            dgFile.Add(new DataGridValue("AMD SVI3", "LoopB", tempString, tempHex));
        }
    
    }
}
