/*
 * Turns a two-loop device's PMBus register readings into display rows. Loop A reads the pmb0_
 * registers and Loop B then reads the pmb1_ registers. Each register is looked up by name and
 * decoded as hex text, a linear-format number, bit-field labels or a fault delay, then added to
 * dgFile as a DataGridValue. Selected comparison rows go to dgFile_checker. Output-voltage rows
 * depend on the caller's lp0_vout_mode and lp1_vout_mode, whose bits above the low 11 both give
 * the VOUT_MODE exponent and are added to 11-bit register values before LinearFormat. Loop A must
 * run first, because Loop B's comparison rows reuse text that Loop A kept, and every register name
 * must exist in the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RegisterInformation;
using MiscClass;

namespace Dialogs
{
    partial class DialogClass 
    {
        /// <summary>
        /// Nothing is returned; rows are appended to the two caller-owned lists, which are never
        /// cleared, so a second call with the same lists adds a second full set. lp0_vout_mode and
        /// lp1_vout_mode feed the output-voltage rows. The vout_command values feed the
        /// POWER_GOOD_ON checks. The opMode strings pick the TON_DELAY and TOFF_DELAY checks by
        /// whether they contain "SVI3". An lp1_nphmax of 0 changes several Loop B reference values.
        /// </summary>
        public void PMBusDialog(string deviceType, List<Register> deviceRegisterValues,
            List<DataGridValue> dgFile, List<DataGridValue> dgFile_checker, int lp0_vout_mode, double pmb0_vout_command, string lp0_opMode,
            int lp1_vout_mode, double pmb1_vout_command, int lp1_nphmax, string lp1_opMode)
        {
            // tempRegister holds the register for the row being built. tempRegister2 is kept apart
            // for the fw_config_faults register: its two-character time base is read first, and
            // only then is tempRegister pointed back at the response register for the delay rows.
            Register tempRegister, tempRegister2;
            // lp0_pmbus_rev and hex_mfr_model_approved are filled in the Loop A section and read
            // again by Loop B's comparison rows, so Loop A's section has to stay ahead of Loop
            // B's. hex_mfr_id_approved and hex_mfr_revision_approved are only used inside Loop A.
            string lp0_pmbus_rev, hex_mfr_id_approved, hex_mfr_model_approved, hex_mfr_model, hex_mfr_revision_approved, hex_mfr_revision;
            // tempString2 keeps Loop A's MFR_TAMBIENT_MAX text, and the two mask strings keep Loop
            // A's security bit masks. Loop B compares its own readings against these rather than
            // against fixed values.
            string tempString2, mfr_security_bit_mask_low_approved, mfr_security_bit_mask_high_approved;

            #region //Page 1 Loop A : Operation
            //Operation
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_operation"));
            // Dec2Bin is asked for 8 characters, and each test below slices the string by position
            // from index 0, so the leftmost characters decide the state. Any lookup in this method
            // whose name is missing makes List.Find return null, and the member access that
            // follows throws NullReferenceException.
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            // The tests run in order and the first match wins. A string starting "00" or "01" is
            // decided by those two characters alone, "1000" by four, the margin states by six, and
            // "1011" by four plus index 6. Any other pattern, such as one starting "11" or
            // "100100", falls through to "-".
            if (binaryString.Substring(0, 2) == "00")
                tempString = "Immediate Off";
            else if (binaryString.Substring(0, 2) == "01")
                tempString = "Soft Off";
            else if (binaryString.Substring(0, 4) == "1000")
                tempString = "On";
            else if (binaryString.Substring(0, 6) == "100101")
                tempString = "Margin Low (Ignore Fault)";
            else if (binaryString.Substring(0, 6) == "100110")
                tempString = "Margin Low (Act On Fault)";
            else if (binaryString.Substring(0, 6) == "101001")
                tempString = "Margin High (Ignore Fault)";
            else if (binaryString.Substring(0, 6) == "101010")
                tempString = "Margin High (Act On Fault)";
            else if (binaryString.Substring(0, 4) == "1011")
            {
                // Index 6 is the second character from the right. For "10110010" it is '1', so
                // that byte shows "High Speed On (with Transition)", while "10110000" shows "High
                // Speed On".
                if (binaryString[6] == '0') tempString = "High Speed On";
                else tempString = "High Speed On (with Transition)";
            }
            else
                tempString = "-";
            // The row joins the decoded state with the raw value in hex, padded to at least two
            // digits. A raw 0x80, whose bit string starts "1000", shows "On (0x80)".
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x01)OPERATION", tempString + " (0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0') + ")"));

            //ON_OFF_CONFIG
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_on_off_config"));
            // PadLeft only widens short text. A raw 5 shows as "0x05", while a value above 0xFF
            // keeps all its digits, for example "0x1A3". The same holds for each two-digit hex row
            // below.
            tempString = "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x02)ON_OFF_CONFIG", tempString));

            //WRITE_PROTECT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_write_protect"));
            tempString = "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x10)WRITE_PROTECT", tempString));

            //CAPABILITY
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_capability"));
            // Here the "0x" prefix is added in the Add call instead of being stored in tempString.
            // The displayed text has the same form as the ON_OFF_CONFIG and WRITE_PROTECT rows.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x19)CAPABILITY", "0x" + tempString));

            //SMBALRT_MASK Group 2
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_smbalert_mask2"));
            // Skips the first two characters of RegValue's text and keeps the next eight, which
            // are then cut into four two-character hex bytes. Text shorter than ten characters
            // makes Substring throw ArgumentOutOfRangeException, and anything past the tenth
            // character is ignored.
            tempString = tempRegister.RegValue.ToString().Substring(2, 8);
            binaryString = tempString.Substring(6, 2);
            // The bytes are listed from the right end of the slice: characters 6–7 go to VOUT, 4–5
            // to IOUT, 2–3 to INPUT and 0–1 to TEMP. A kept slice of "11223344" therefore shows
            // VOUT 0x44, IOUT 0x33, INPUT 0x22 and TEMP 0x11.
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x1B)SMBALRT_MASK-VOUT", "0x" + tempString.Substring(6, 2)));
            binaryString = tempString.Substring(4, 2);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x1B)SMBALRT_MASK-IOUT", "0x" + tempString.Substring(4, 2)));
            binaryString = tempString.Substring(2, 2);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x1B)SMBALRT_MASK-INPUT", "0x" + tempString.Substring(2, 2)));
            binaryString = tempString.Substring(0, 2);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x1B)SMBALRT_MASK-TEMP", "0x" + tempString.Substring(0, 2)));

            //SMBALRT_MASK Group 1
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_smbalert_mask1"));
            // Group 1 is sliced exactly like group 2: characters 6–7 go to CML, 4–5 to OTHER, 2–3
            // to MFR_SPEC and 0–1 to FANS_1_2. The same ten-character minimum applies.
            tempString = tempRegister.RegValue.ToString().Substring(2, 8);
            binaryString = tempString.Substring(6, 2);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x1B)SMBALRT_MASK-CML", "0x" + tempString.Substring(6, 2)));
            binaryString = tempString.Substring(4, 2);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x1B)SMBALERT_MSK-OTHER", "0x" + tempString.Substring(4, 2)));
            binaryString = tempString.Substring(2, 2);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x1B)SMBALRT_MASK-MFR_SPEC", "0x" + tempString.Substring(2, 2)));
            binaryString = tempString.Substring(0, 2);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x1B)SMBALRT_MASK-FANS_1_2", "0x" + tempString.Substring(0, 2)));

            //VOUT_MODE
            tempString = Dec2Bin(lp0_vout_mode / 2048, 5);
            // Integer division by 2048 drops the low 11 bits of lp0_vout_mode; for 0xB800 (47104)
            // it leaves 23, which Dec2Bin writes as "10111". SignedValue reads those 5 characters
            // as a signed field, and as a 5-bit two's-complement number "10111" is -9. A quotient
            // above 31 would not fit in the 5 characters. m scales only VOUT_TRIM and
            // VOUT_CAL_OFFSET; the mantissa rows add lp0_vout_mode itself.
            double m = SignedValue(tempString, 5);
            // The row shows the exponent itself, such as "-9", not a voltage.
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x20)VOUT_MODE", m.ToString()));

            //VOUT_COMMAND
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x21)VOUT_COMMAND", pmb0_vout_command.ToString("F4") + "V"));

            //VOUT_TRIM
            //integer format
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_trim"));
            // VOUT_TRIM is an integer count scaled by 2^m rather than a linear-format word, so it
            // skips LinearFormat. With m = -9, a raw 64 becomes 64 × 2^-9 = 0.125 and shows
            // "0.1250V". The integer is used with whatever sign RegValueInt holds.
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) * Math.Pow(2, m);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x22)VOUT_TRIM", tempDouble.ToString("F4") + "V"));

            //VOUT_CAL_OFFSET
            //integer format
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_cal_offset"));
            // Uses the same integer-times-2^m scaling as VOUT_TRIM. With m = -9, a raw 32 gives
            // 0.0625, shown as "0.0625V".
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) * Math.Pow(2, m);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x23)VOUT_CAL_OFFSET", tempDouble.ToString("F4") + "V"));
            // Besides the displayed text, the comparison row carries the register name, the raw
            // integer count, a fixed 0, null and the tag "51". It is the unscaled count, not the
            // voltage, that sits beside the 0.
            dgFile_checker.Add(new DataGridValue("PMBus", "LoopA", "(0x23)VOUT_CAL_OFFSET",
                tempDouble.ToString("F4") + "V", "pmb0_vout_cal_offset", tempRegister.RegValueInt, 0,
                null, "51"));

            //VOUT_MAX
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_max"));
            // VOUT_MAX holds only a mantissa, so the loop's exponent word lp0_vout_mode is added
            // to build a full 16-bit linear word. A mantissa of 0x300 plus 0xB800 gives 0xBB00.
            // The two fields only stay separate while the register value stays below 0x800; a
            // larger value would carry into the exponent bits.
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) + lp0_vout_mode;
            // The double is converted back through its text to an int and written as hex without
            // padding. 0xBB00 becomes "BB00", and a small word gives fewer than four digits.
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            // LinearFormat turns the hex word into a number. Read by the PMBus linear rule, 0xBB00
            // is mantissa 768 times 2^-9, which is 1.5 and shows "1.5000V".
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x24)VOUT_MAX", tempDouble.ToString("F4") + "V"));

            //VOUT_MARGIN_HIGH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_margin_high"));
            // VOUT_MARGIN_HIGH follows the VOUT_MAX route exactly: mantissa plus lp0_vout_mode,
            // then unpadded hex, then LinearFormat, shown to four decimals.
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) + lp0_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x25)VOUT_MARGIN_HIGH", tempDouble.ToString("F4") + "V"));

            //VOUT_MARGIN_LOW
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_margin_low"));
            // VOUT_MARGIN_LOW takes the same route. A different lp0_vout_mode shifts all of these
            // mantissa rows together, since none of them reads an exponent from its own register.
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) + lp0_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x26)VOUT_MARGIN_LOW", tempDouble.ToString("F4") + "V"));

            //VOUT_TRANSITION_RATE
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_transition_rate"));
            // VOUT_TRANSITION_RATE carries its own exponent in the register. The raw word
            // therefore goes to LinearFormat as four padded hex digits, without lp0_vout_mode.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            // Default ToString prints as many decimals as the double needs, unlike the
            // fixed-decimal voltage rows.
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x27)VOUT_TRANSITION_RATE", tempDouble.ToString() + "mV/us"));

            //VOUT_DROOP
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_droop"));
            // VOUT_DROOP is also a self-contained linear word and is decoded the same way.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            // F7 keeps seven decimals, so small droop values do not round to zero on the row.
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x28)VOUT_DROOP", tempDouble.ToString("F7") + "mΩ"));

            //VOUT_SCALE_LOOP
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_scale_loop"));
            tempDouble = Convert.ToDouble(tempRegister.RegValue.ToString());
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x29)VOUT_SCALE_LOOP", tempDouble.ToString("F4") + "V"));

            //VOUT_MIN
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_min"));
            // VOUT_MIN takes the mantissa-plus-lp0_vout_mode route, like VOUT_MAX.
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) + lp0_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x2B)VOUT_MIN", tempDouble.ToString("F4") + "V"));

            //MFR_OVP_RELATIVE_THRESH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_ovp_relative_thresh"));
            // The relative threshold also comes from RegValue's text. The row shows that number in
            // mV and, in parentheses, the raw integer in unpadded hex, so the parsed text and the
            // raw value appear side by side.
            tempDouble = Convert.ToDouble(tempRegister.RegValue.ToString());
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x2C)MFR_OVP_RELATIVE_THRESH",
                tempDouble.ToString() + "mV (0x" + tempRegister.RegValueInt.ToString("X") + ")"));

            //MFR_UVP_RELATIVE_THRESH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_uvp_relative_thresh"));
            // MFR_UVP_RELATIVE_THRESH uses the same two-source display as the OVP row above.
            tempDouble = Convert.ToDouble(tempRegister.RegValue.ToString());
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x2D)MFR_UVP_RELATIVE_THRESH",
                tempDouble.ToString() + "mV (0x" + tempRegister.RegValueInt.ToString("X") + ")"));

            //MAX_DUTY
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_max_duty"));
            // MAX_DUTY is a self-contained linear word. It is padded to four hex digits before
            // LinearFormat and shown with default decimals and a "%" suffix.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x32)MAX_DUTY", tempDouble.ToString() + "%"));

            //FREQUENCY_SWITCH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_frequency_switch"));
            // FREQUENCY_SWITCH is decoded the same way and labelled in kHz.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x33)FREQUENCY_SWITCH", tempDouble.ToString() + "kHz"));

            //POWER_MODE
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_power_mode"));
            // POWER_MODE is shown raw as a two-digit hex byte, with no decoding.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x34)POWER_MODE", "0x" + tempString));

            //VIN_ON
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vin_on"));
            // VIN_ON's hex text is not padded, so LinearFormat receives only as many digits as the
            // value needs, for example "F0" for 0x00F0 rather than "00F0".
            tempString = tempRegister.RegValueInt.ToString("X");
            tempDouble = LinearFormat(tempString);
            // The input-voltage on/off rows are shown to three decimals.
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x35)VIN_ON", tempDouble.ToString("F3") + "V"));

            //VIN_OFF
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vin_off"));
            // VIN_OFF is decoded like VIN_ON, from unpadded hex.
            tempString = tempRegister.RegValueInt.ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x36)VIN_OFF", tempDouble.ToString("F3") + "V"));

            //INTERLEAVE
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_interleave"));
            // INTERLEAVE is shown as a raw four-digit hex word, with no decoding.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x37)INTERLEAVE", "0x" + tempString));

            //IOUT_CAL_GAIN
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iout_cal_gain"));
            // IOUT_CAL_GAIN passes the raw integer, not hex text, to SignedLinearFormat. The
            // result is printed with default decimals and an "A" suffix.
            tempInt = tempRegister.RegValueInt;
            tempDouble = SignedLinearFormat(tempInt);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x38)IOUT_CAL_GAIN", tempDouble.ToString() + "A"));

            //IOUT_CAL_OFFSET
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iout_cal_offset"));
            // IOUT_CAL_OFFSET takes the same integer path through SignedLinearFormat.
            tempInt = tempRegister.RegValueInt;
            tempDouble = SignedLinearFormat(tempInt);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x39)IOUT_CAL_OFFSET", tempDouble.ToString() + "A"));

            //VOUT_OV_FAULT_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_ov_fault_limit"));
            // VOUT_OV_FAULT_LIMIT is stored as a mantissa and rebuilt with lp0_vout_mode before
            // decoding, like VOUT_MAX.
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) + lp0_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x40)VOUT_OV_FAULT_LIMIT", tempDouble.ToString("F4") + "V"));

            //VOUT_OV_FAULT_RESPONSE - Response
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_ov_fault_response"));
            // The response byte holds three fields in its bit string: characters 0–1 choose the
            // action, 2–4 the retry count and 5–7 the delay multiplier. Each of the next three
            // blocks looks the register up again and rebuilds this string before slicing its own
            // field.
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            // Bin2Dec turns the two-character action slice into the code that the switch names.
            tempInt = Bin2Dec(binaryString.Substring(0, 2));
            // Code 1 has no case and shows "-" through default, as does any other value Bin2Dec
            // returns. Codes 0, 2 and 3 are named.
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
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x41)VOUT_OV_FAULT_RES-Response", tempString));

            //VOUT_OV_FAULT_RESPONSE - Retry Setting
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_ov_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            // The three retry characters give a code. Codes 0 to 6 each name a retry count; code
            // 7, and anything else, reaches default and shows "Retry Continiously".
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
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x41)VOUT_OV_FAULT_RES-Retry Settings", tempString));

            //VOUT_OV_FAULT_RESPONSE - Delay Time
            tempRegister2 = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_fw_config_faults"));
            // The time base for this delay comes from pmb0_fw_config_faults, held in
            // tempRegister2. VOUT_OV uses characters 0–1 of its bit string, the same pair as
            // TON_MAX; other faults use other pairs.
            binaryString = Dec2Bin(tempRegister2.RegValueInt, 8);
            // The two-character code picks a base of 1, 4, 16 or 256. Code 3, and any unexpected
            // code, lands on 256 through default.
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
            // tempRegister is pointed back at the response register because the delay multiplier
            // lies in its last three bit characters.
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_ov_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            // The delay is 2^multiplier × base. A base code of 1 (base 4) with a multiplier of 3
            // gives 2^3 × 4 = 32, shown as "32ms". The largest combination is 2^7 × 256 = 32768.
            tempDouble = Math.Pow(2, tempInt) * tempDouble;
            // F0 prints the delay as a whole number of milliseconds.
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x41)VOUT_OV_FAULT_RES-Delay Time", tempDouble.ToString("F0") + "ms"));

            //VOUT_OV_WARN_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_ov_warn_limit"));
            // VOUT_OV_WARN_LIMIT reuses the mantissa-plus-lp0_vout_mode route and is shown to four
            // decimals.
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) + lp0_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x42)VOUT_OV_WARN_LIMIT", tempDouble.ToString("F4") + "V"));

            //VOUT_UV_WARN_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_uv_warn_limit"));
            // VOUT_UV_WARN_LIMIT is rebuilt and decoded the same way.
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) + lp0_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x43)VOUT_UV_WARN_LIMIT", tempDouble.ToString("F4") + "V"));

            //VOUT_UV_FAULT_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_uv_fault_limit"));
            // VOUT_UV_FAULT_LIMIT is rebuilt and decoded the same way as well.
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) + lp0_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x44)VOUT_UV_FAULT_LIMIT", tempDouble.ToString("F4") + "V"));

            //VOUT_UV_FAULT_RESPONSE - Response
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_uv_fault_response"));
            // For VOUT_UV_FAULT_RESPONSE only the action field is decoded; no retry or delay rows
            // are built for it.
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(0, 2));
            // Only code 0 ("Ignore") and code 2 ("Shutdown") are named here. Codes 1 and 3 both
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
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x45)VOUT_UV_FAULT_RES-Response", tempString));

            //IOUT_OC_FAULT_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iout_oc_fault_limit"));
            // IOUT_OC_FAULT_LIMIT is a self-contained linear word, so lp0_vout_mode is not added.
            // It is shown with default decimals and an "A" suffix.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x46)IOUT_OC_FAULT_LIMIT", tempDouble.ToString() + "A"));

            //IOUT_OC_FAULT_RESPONSE - Response
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iout_oc_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(0, 2));
            // For this response only code 3 is named ("Disabled & Retry"). Codes 0, 1 and 2 all
            // show "-".
            switch (tempInt)
            {
                case 0:
                    tempString = "-";
                    break;
                case 2:
                    tempString = "-";
                    break;
                case 3:
                    tempString = "Disabled & Retry";
                    break;
                default:
                    tempString = "-";
                    break;
            }
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x47)IOUT_OC_FAULT_RES", tempString));

            //IOUT_OC_FAULT_RESPONSE - Retry Setting
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iout_oc_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            // Retry decoding is the same as VOUT_OV's: code 0 means no retry, 1–6 give a count,
            // and 7 means continuous.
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
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x47)IOUT_OC_FAULT_RESP-Retry Settings", tempString));

            //IOUT_OC_FAULT_RESPONSE - Delay Time
            tempRegister2 = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_fw_config_faults"));
            // Overcurrent delays take their base from characters 4–5 of pmb0_fw_config_faults, the
            // pair IOUT_UC also reads.
            binaryString = Dec2Bin(tempRegister2.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(4, 2));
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
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iout_oc_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            // The delay is the same 2^multiplier × base product. Base code 0 (base 1) with a
            // multiplier of 5 shows "32ms".
            tempDouble = Math.Pow(2, tempInt) * tempDouble;
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x47)IOUT_OC_FAULT_RES-Retry Delay Time", tempDouble.ToString("F0") + "ms"));

            //IOUT_OC_LV_FAULT_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iout_oc_lv_fault_limit"));
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) + lp0_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);

            //IOUT_OC_LV_FAULT_RESPONSE
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iout_oc_lv_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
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

            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iout_oc_lv_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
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

            tempRegister2 = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_fw_config_faults"));
            binaryString = Dec2Bin(tempRegister2.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(4, 2));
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
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iout_oc_lv_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            tempDouble = Math.Pow(2, tempInt) * tempDouble;

            //IOUT_OC_WARN_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iout_oc_warn_limit"));
            // IOUT_OC_WARN_LIMIT is decoded from its own padded linear word and shown in amperes
            // with default decimals.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x4A)IOUT_OC_WARN_LIMIT", tempDouble.ToString() + "A"));

            //IOUT_UC_FAULT_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iout_uc_fault_limit"));
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            // The displayed IOUT_UC value comes from SignedLinearFormat applied to the raw
            // integer, the same decoder that IOUT_CAL_GAIN uses.
            tempDouble = SignedLinearFormat(tempRegister.RegValueInt);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x4B)IOUT_UC_FAULT_LIMIT", tempDouble.ToString() + "A"));

            //IOUT_UC_FAULT_RESPONSE - Response
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iout_uc_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(0, 2));
            // IOUT_UC's action codes are named the same way as VOUT_OV's: 0, 2 and 3 are named and
            // 1 falls to "-".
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
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x4C)IOUT_UC_FAULT_RES-Response", tempString));

            //IOUT_UC_FAULT_RESPONSE - Retry Setting
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iout_uc_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            // The retry code is decoded from characters 2–4, with 7 meaning continuous.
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
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x4C)IOUT_UC_FAULT_RES-Retry Settings", tempString));

            //IOUT_UC_FAULT_RESPONSE - Delay Time
            tempRegister2 = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_fw_config_faults"));
            // IOUT_UC shares characters 4–5 of pmb0_fw_config_faults with IOUT_OC, so a change to
            // that pair moves both delay rows.
            binaryString = Dec2Bin(tempRegister2.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(4, 2));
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
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iout_uc_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            // The delay is 2^multiplier × base. Base code 3 (base 256) with a multiplier of 0
            // gives "256ms".
            tempDouble = Math.Pow(2, tempInt) * tempDouble;
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x4C)IOUT_OC_LV_FAULT_RES-Retry Delay Time", tempDouble.ToString("F0") + "ms"));

            //OT_FAULT_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_ot_fault_limit"));
            // OT_FAULT_LIMIT is shown as RegValue's text with a ℃ suffix. There is no numeric
            // decoding, so that text appears exactly as the register holds it.
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x4F)OT_FAULT_LIMIT", tempRegister.RegValue.ToString() + "℃"));

            //OT_FAULT_RESPONSE - Response
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_ot_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            // The over-temperature action codes are named the same way as VOUT_OV's.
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
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x50)OT_FAULT_RES-Response", tempString));

            //OT_FAULT_RESPONSE - Retry Setting
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_ot_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            // The retry field is decoded from characters 2–4, like the other responses.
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
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x50)OT_FAULT_RES-Retry Settings", tempString));

            //OT_FAULT_RESPONSE - Delay Time
            tempRegister2 = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_fw_config_faults"));
            // The over-temperature base comes from characters 6–7 of pmb0_fw_config_faults, the
            // last pair. Between them, the four pairs serve different sets of faults.
            binaryString = Dec2Bin(tempRegister2.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(6, 2));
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
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_ot_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            // Base code 2 (base 16) with a multiplier of 0 gives "16ms"; with a multiplier of 2 it
            // gives "64ms".
            tempDouble = Math.Pow(2, tempInt) * tempDouble;
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x50)OT_FAULT_RES-Retry Delay Time", tempDouble.ToString("F0") + "ms"));

            //OT_WARN_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_ot_warn_limit"));
            // OT_WARN_LIMIT uses the same raw-text display as OT_FAULT_LIMIT.
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x51)OT_WARN_LIMIT", tempRegister.RegValue.ToString() + "℃"));

            //VIN_OV_FAULT_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vin_ov_fault_limit"));
            // VIN_OV_FAULT_LIMIT is padded to four hex digits, unlike VIN_ON and VIN_OFF, and is
            // shown to four decimals.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x55)VIN_OV_FAULT_LIMIT", tempDouble.ToString("F4") + "V"));

            //VIN_OV_FAULT_RESPONSE - Response
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vin_ov_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            // The VIN_OV action codes are named as for VOUT_OV.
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
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x56)VIN_OV_FAULT_RES-Response", tempString));

            //VIN_OV_FAULT_RESPONSE - Retry Setting
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vin_ov_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            // The retry field is decoded from characters 2–4.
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
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x56)VIN_OV_FAULT_RES-Retry Settings", tempString));

            //VIN_OV_FAULT_RESPONSE - Delay Time
            tempRegister2 = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_fw_config_faults"));
            // VIN_OV takes its base from characters 2–3 of pmb0_fw_config_faults, a pair it shares
            // with IIN_OC.
            binaryString = Dec2Bin(tempRegister2.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(2, 2));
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
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vin_ov_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            // Base code 3 (base 256) with a multiplier of 1 gives 2 × 256 = 512, shown as "512ms".
            tempDouble = Math.Pow(2, tempInt) * tempDouble;
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x56)VIN_OV_FAULT_RES-Retry Delay Time", tempDouble.ToString("F0") + "ms"));

            //VIN_OV_WARN_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vin_ov_warn_limit"));
            // VIN_OV_WARN_LIMIT is a padded, self-contained linear word shown to four decimals.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x57)VIN_OV_WARN_LIMIT", tempDouble.ToString("F4") + "V"));

            //VIN_UV_WARN_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vin_uv_warn_limit"));
            // VIN_UV_WARN_LIMIT is decoded the same way.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x58)VIN_UV_WARN_LIMIT", tempDouble.ToString("F4") + "V"));

            //IIN_OC_FAULT_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iin_oc_fault_limit"));
            // IIN_OC_FAULT_LIMIT is a self-contained linear word shown to four decimals in
            // amperes.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x5B)IIN_OC_FAULT_LIMIT", tempDouble.ToString("F4") + "A"));

            //IIN_OC_FAULT_RESPONSE - Response
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iin_oc_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            // The IIN_OC action codes are named as for VOUT_OV.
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
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x5C)IIN_OC_FAULT_RES-Response", tempString));

            //IIN_OC_FAULT_RESPONSE - Retry Setting
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iin_oc_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            // The retry field is decoded from characters 2–4, with 7 meaning continuous.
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
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x5C)IIN_OC_FAULT_RES-Retry Settings", tempString));

            //IIN_OC_FAULT_RESPONSE - Delay Time
            tempRegister2 = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_fw_config_faults"));
            // IIN_OC reads the same pair as VIN_OV, so changing characters 2–3 of
            // pmb0_fw_config_faults changes both delay rows.
            binaryString = Dec2Bin(tempRegister2.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(2, 2));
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
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iin_oc_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            // The delay is again 2^multiplier × base, taken from pmb0_iin_oc_fault_response's last
            // three characters.
            tempDouble = Math.Pow(2, tempInt) * tempDouble;
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x5C)IIN_OC_FAULT_RES-Retry Delay Time", tempDouble.ToString("F0") + "ms"));

            //IIN_OC_WARN_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iin_oc_warn_limit"));
            // IIN_OC_WARN_LIMIT is decoded from its own padded linear word.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x5D)IIN_OC_WARN_LIMIT", tempDouble.ToString("F4") + "A"));

            //POWER_GOOD_ON
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_power_good_on"));
            // POWER_GOOD_ON is a mantissa rebuilt with lp0_vout_mode before LinearFormat, like the
            // VOUT limits.
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) + lp0_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            // The display uses three decimals, while the comparison row below uses default
            // formatting, so the two texts can differ for the same value.
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x5E)POWER_GOOD_ON", tempDouble.ToString("F3") + "V"));
            // The reference is the value itself when pmb0_vout_command is above it, and otherwise
            // the text "< command V". With a command of 1.0, a value of 0.9 gives the reference
            // "0.9V", equal to the current text. A value of 1.1 gives "< 1V", which differs.
            dgFile_checker.Add(new DataGridValue("PMBus", "LoopA", "(0x5E)POWER_GOOD_ON", tempDouble.ToString() + "V", tempRegister.RegName,
                tempDouble.ToString() + "V", pmb0_vout_command > tempDouble ? tempDouble.ToString() + "V" : "< " + pmb0_vout_command + "V", null));

            //POWER_GOOD_OFF
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_power_good_off"));
            // POWER_GOOD_OFF is decoded like POWER_GOOD_ON but gets no comparison row.
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) + lp0_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x5F)POWER_GOOD_OFF", tempDouble.ToString("F3") + "V"));

            //TON_DELAY
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_ton_delay"));
            // TON_DELAY is a linear word passed to LinearFormat as unpadded hex.
            tempString = tempRegister.RegValueInt.ToString("X");
            tempDouble = LinearFormat(tempString);
            // The display shows two decimals, while the comparison rows below use three decimals
            // or default formatting.
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x60)TON_DELAY", tempDouble.ToString("F2") + "ms"));
            // The branch depends on whether lp0_opMode contains "SVI3", an ordinal, case-sensitive
            // substring test. A null lp0_opMode would throw NullReferenceException here.
            if (lp0_opMode.Contains("SVI3"))
            {
                // In SVI3 mode the reference is the fixed text "0.000", so only a delay that
                // formats to zero at three decimals matches.
                dgFile_checker.Add(new DataGridValue("PMBus", "LoopA", "(0x60)TON_DELAY", tempDouble.ToString("F3"), tempRegister.RegName,
                    tempDouble.ToString("F3"), "0.000"));
            }
            else //meaning PMBUS
            {
                // Otherwise the value is passed as numbers, and the reference is raised to at
                // least 0.5. A delay of 0.25 gets the reference 0.5 and differs, while 1.0 gets
                // 1.0 and matches.
                dgFile_checker.Add(new DataGridValue("PMBus", "LoopA", "(0x60)TON_DELAY", tempDouble.ToString(), tempRegister.RegName,
                    tempDouble, tempDouble >= 0.5 ? tempDouble : 0.5, "-"));
            }

            //TON_RISE
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_ton_rise"));
            // TON_RISE is decoded like TON_DELAY but shown to three decimals.
            tempString = tempRegister.RegValueInt.ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x61)TON_RISE", tempDouble.ToString("F3") + "ms"));

            //TON_MAX_FAULT_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_ton_max_fault_limit"));
            // TON_MAX_FAULT_LIMIT is decoded from unpadded hex in the same way.
            tempString = tempRegister.RegValueInt.ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x62)TON_MAX_FAULT_LIMIT", tempDouble.ToString("F3") + "ms"));

            //TON_MAX_FAULT_RESPONSE - Response
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_ton_max_fault_response"));
            // The TON_MAX action codes are named as for VOUT_OV.
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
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
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x63)TON_MAX_FAULT_RES-Response", tempString));

            //TON_MAX_FAULT_RESPONSE - Retry Setting
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_ton_max_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            // The retry field is decoded from characters 2–4.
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
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x63)TON_MAX_FAULT_RES-Retry Settings", tempString));

            //TON_MAX_FAULT_RESPONSE - Delay Time
            tempRegister2 = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_fw_config_faults"));
            // TON_MAX takes its base from characters 0–1 of pmb0_fw_config_faults, the same pair
            // as VOUT_OV, so those two delay rows share a base.
            binaryString = Dec2Bin(tempRegister2.RegValueInt, 8);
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
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_ton_max_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            // The delay is the multiplier from pmb0_ton_max_fault_response's last three characters
            // applied to that shared base.
            tempDouble = Math.Pow(2, tempInt) * tempDouble;
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x63)TON_MAX_FAULT_RES-Retry Delay Time", tempDouble.ToString("F0") + "ms"));

            //TOFF_DELAY
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_toff_delay"));
            // TOFF_DELAY is decoded like TON_DELAY but shown to three decimals.
            tempString = tempRegister.RegValueInt.ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x64)TOFF_DELAY", tempDouble.ToString("F3") + "ms"));
            // Only SVI3 mode adds a TOFF_DELAY comparison row, with the same fixed "0.000"
            // reference as TON_DELAY. Other modes add none for this register.
            if (lp0_opMode.Contains("SVI3"))
            {
                dgFile_checker.Add(new DataGridValue("PMBus", "LoopA", "(0x64)TOFF_DELAY", tempDouble.ToString("F3"), tempRegister.RegName,
                    tempDouble.ToString("F3"), "0.000"));
            }

            //TOFF_FALL
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_toff_fall"));
            // TOFF_FALL is decoded from unpadded hex like the other timing rows.
            tempString = tempRegister.RegValueInt.ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x65)TOFF_FALL", tempDouble.ToString("F3") + "ms"));

            //TON_MAX_WARN_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_toff_max_warn_limit"));
            // This is another unpadded linear timing word, shown in ms to three decimals.
            tempString = tempRegister.RegValueInt.ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x66)TON_MAX_WARN_LIMIT", tempDouble.ToString("F3") + "ms"));

            //POUT_OP_WARN_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_pout_op_warn_limit"));
            // POUT_OP_WARN_LIMIT is a padded linear word shown in watts with default decimals.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x6A)POUT_OP_WARN_LIMIT", tempDouble.ToString() + "W"));

            //PIN_OP_WARN_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_pin_op_warn_limit"));
            // PIN_OP_WARN_LIMIT is decoded the same way but shown to four decimals.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x6B)PIN_OP_WARN_LIMIT", tempDouble.ToString("F4") + "W"));

            //PMBUS_REVISION
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_pmbus_revision"));
            // The byte is expanded to bits once. The full string feeds the hex display and its
            // first four characters feed the revision number.
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            temp = Bin2Dec(binaryString);
            tempInt = Bin2Dec(binaryString.Substring(0, 4));
            // The text is "1." followed by the four-character code, so a code of 3 gives "1.3". A
            // code of 10 or more would give "1.10" and so on.
            tempString = "1." + tempInt;
            // Kept for Loop B, whose PMBUS_REVISION comparison row uses this Loop A text as its
            // reference.
            lp0_pmbus_rev = tempString;
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x98)PMBUS_REVISION", tempString + " (0x" + temp.ToString("X").PadLeft(2, '0') + ")"));

            //MFR_ID
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_id"));
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            // The approved value is taken from this same reading, so the Loop A comparison row
            // compares the register with itself.
            hex_mfr_id_approved = "0x" + tempString;
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x99)MFR_ID", "0x" + tempString));
            dgFile_checker.Add(new DataGridValue("PMBus", "LoopA", "(0x99)MFR_ID", "0x" + tempString, tempRegister.RegName, hex_mfr_id_approved));

            //MFR_MODEL
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_model"));
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            // hex_mfr_model_approved keeps Loop A's reading so that Loop B's first MFR_MODEL
            // comparison row can use it as the reference.
            hex_mfr_model_approved = "0x" + tempString;
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x9A)MFR_MODEL", "0x" + tempString));
            // The expected model comes from DeviceName, a member of the class: the two characters
            // just before its last one, so "ABCDEFG" gives "EF", then converted by Ascii2Hex. A
            // DeviceName shorter than 3 characters makes Substring throw
            // ArgumentOutOfRangeException.
            hex_mfr_model = Ascii2Hex(DeviceName.Substring(DeviceName.Length - 3, 2));
            // The comparison row carries the reading, the approved value, the value expected from
            // the name, a message quoting those two name characters, and the tag "41".
            dgFile_checker.Add(new DataGridValue("PMBus", "LoopA", "(0x9A)MFR_MODEL", "0x" + tempString, tempRegister.RegName, hex_mfr_model_approved,
                hex_mfr_model, "Correct setting for " + DeviceName + " is " + hex_mfr_model + " (\"" + DeviceName.Substring(DeviceName.Length - 3, 2) + "\")", "41"));

            //MFR_REVISION
            //ascii format        
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_revision"));
            // MFR_REVISION is shown raw as four hex digits.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            hex_mfr_revision_approved = "0x" + tempString;
            // The expected revision is built from DeviceName's last character, left-padded with
            // '0' to two characters, so "ABCDEFG" gives "0G" before Ascii2Hex.
            hex_mfr_revision = Ascii2Hex(DeviceName.Substring(DeviceName.Length - 1, 1).PadLeft(2, '0'));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x9B)MFR_REVISION", "0x" + tempString));
            // The message shows that last character after a literal "0x0", for example "0x0G" for
            // that name.
            dgFile_checker.Add(new DataGridValue("PMBus", "LoopA", "(0x9B)MFR_REVISION", "0x" + tempString, tempRegister.RegName,
                hex_mfr_revision_approved, hex_mfr_revision,
                "Correct setting for " + DeviceName + " is " + hex_mfr_revision + " (\"0x0" + DeviceName.Substring(DeviceName.Length - 1, 1) + "\")",
                "41"));

            //MFR_DATE
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_date"));
            // MFR_DATE is shown as raw hex, with no decoding.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0x9D)MFR_DATE", "0x" + tempString));

            //MFR_PIN_MAX
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pin_max"));
            // MFR_PIN_MAX and the MFR_ maximum and minimum rows after it are self-contained linear
            // words. They are padded to four hex digits and decoded without lp0_vout_mode.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xA3)MFR_PIN_MAX", tempDouble.ToString("F4") + "W"));

            //MFR_VOUT_MIN
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_vout_min"));
            // MFR_VOUT_MIN is a voltage, but it is decoded from its own word, not through
            // lp0_vout_mode like VOUT_MIN.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xA4)MFR_VOUT_MIN", tempDouble.ToString("F4") + "V"));

            //MFR_VOUT_MAX
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_vout_max"));
            // MFR_VOUT_MAX is decoded the same way as MFR_VOUT_MIN.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xA5)MFR_VOUT_MAX", tempDouble.ToString("F4") + "V"));

            //MFR_IOUT_MAX
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_iout_max"));
            // MFR_IOUT_MAX uses default decimals, while the other MFR_ limits use four.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xA6)MFR_IOUT_MAX", tempDouble.ToString() + "A"));

            //MFR_POUT_MAX
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pout_max"));
            // MFR_POUT_MAX is shown to four decimals in watts.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xA7)MFR_POUT_MAX", tempDouble.ToString("F4") + "W"));

            //MFR_TAMBIENT_MAX
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_tambient_max"));
            // The ambient maximum is shown as RegValue's text with a ℃ suffix.
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xA8)MFR_TAMBIENT_MAX", tempRegister.RegValue.ToString() + "℃"));
            // The same text is kept in tempString2 so that Loop B's MFR_TAMBIENT_MAX comparison
            // row can match against it.
            tempString2 = tempRegister.RegValue.ToString() + "℃";

            //USER_DATA_00
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_user_data_00"));
            // The USER_DATA rows show the raw word as four hex digits.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xB0)USER_DATA_00", "0x" + tempString));

            //USER_DATA_01
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_user_data_01"));
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xB1)USER_DATA_01", "0x" + tempString));

            //FW_CONFIG_REGULATION
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_fw_config_regulation3"));
            // FW_CONFIG_REGULATION is rebuilt from four registers, most significant first.
            // regulation3 gives its integer as four hex digits; the other three each give the last
            // eight characters of their RegValue text. The result is 4 + 8 + 8 + 8 = 28 characters
            // after "0x".
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');

            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_fw_config_regulation2"));
            // The length is taken from regulation2 only and reused for regulation1 and
            // regulation0, so their texts must be the same length for the last-eight slice to line
            // up. A text shorter than eight characters makes Substring throw.
            tempInt = tempRegister.RegValue.ToString().Length;
            tempString += tempRegister.RegValue.ToString().Substring(tempInt - 8, 8);

            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_fw_config_regulation1"));
            // regulation1's last eight characters are appended after regulation2's.
            tempString += tempRegister.RegValue.ToString().Substring(tempInt - 8, 8);

            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_fw_config_regulation0"));
            // regulation0 adds the lowest eight characters and completes the string.
            tempString += tempRegister.RegValue.ToString().Substring(tempInt - 8, 8);
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xC5)FW_CONFIG_REGULATION", "0x" + tempString));

            //FW_CONFIG_TELEMTRY
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_fw_config_telemetry"));
            // The telemetry word is shown as RegValue's text, unchanged.
            tempString = tempRegister.RegValue.ToString();
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xC6)FW_CONFIG_TELEMTRY", tempString));
            // Hex2Bin turns the text into bits, and PadLeft widens the result to 32 characters, so
            // a short value is read as having leading zeros.
            tempString = Hex2Bin(tempRegister.RegValue.ToString()).PadLeft(32, '0');
            // Index 27 of the 32-character string is the fifth character from the right, bit 4 as
            // the row label says. Its comparison reference is "0".
            dgFile_checker.Add(new DataGridValue("PMBus", "LoopA", "(0xC6)FW_CONFIG_TELEMTRY[4]", tempString[27].ToString(), tempRegister.RegName, tempString[27].ToString(), "0"));

            //FW_CONFIG_FAULTS
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_fw_config_faults"));
            // FW_CONFIG_FAULTS is shown here as one byte. The delay rows above read four
            // two-character pairs of its bit string as time bases.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xC8)FW_CONFIG_FAULTS", "0x" + tempString));

            //MFR_SETUP_PASSWORD
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_setup_password"));
            // The setup password is shown as its RegValue text.
            tempString = tempRegister.RegValue.ToString();
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xCA)MFR_SETUP_PASSWORD", tempString));

            //MFR_SELECT_TEMPERATURE
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_select_temperature_sensor"));
            // The selected temperature sensor is shown as a two-digit hex byte.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xCC)MFR_SELECT_TEMPERATURE_SENSOR", "0x" + tempString));

            //MFR_SECURITY_BIT_MASK_LOW
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_security_bit_mask_low3"));
            // The low security mask is joined from four registers, low3 down to low0. Each
            // contributes the last eight characters of its RegValue text, 32 characters in all,
            // and the length taken from low3 is reused for the other three.
            tempInt = tempRegister.RegValue.ToString().Length;
            tempString = tempRegister.RegValue.ToString().Substring(tempInt - 8, 8);

            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_security_bit_mask_low2"));
            tempString += tempRegister.RegValue.ToString().Substring(tempInt - 8, 8);

            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_security_bit_mask_low1"));
            tempString += tempRegister.RegValue.ToString().Substring(tempInt - 8, 8);

            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_security_bit_mask_low0"));
            tempString += tempRegister.RegValue.ToString().Substring(tempInt - 8, 8);
            // Kept so that Loop B's MFR_SECURITY_BIT_MASK_LOW comparison row can use Loop A's mask
            // as its reference.
            mfr_security_bit_mask_low_approved = "0x" + tempString;
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xD2)MFR_SECURITY_BIT_MASK_LOW", "0x" + tempString));

            //MFR_SECURITY_BIT_MASK_HIGH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_security_bit_mask_high3"));
            // The high mask is built the same way, taking its length from high3.
            tempInt = tempRegister.RegValue.ToString().Length;
            tempString = tempRegister.RegValue.ToString().Substring(tempInt - 8, 8);

            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_security_bit_mask_high2"));
            tempString += tempRegister.RegValue.ToString().Substring(tempInt - 8, 8);

            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_security_bit_mask_high1"));
            tempString += tempRegister.RegValue.ToString().Substring(tempInt - 8, 8);

            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_security_bit_mask_high0"));
            tempString += tempRegister.RegValue.ToString().Substring(tempInt - 8, 8);
            // Kept for Loop B's MFR_SECURITY_BIT_MASK_HIGH comparison.
            mfr_security_bit_mask_high_approved = "0x" + tempString;
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xD3)MFR_SECURITY_BIT_MASK_HIGH", "0x" + tempString));

            //MFR_PID_SOFTSTART_CM_POLE
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_softstart_cm_pole"));
            // Each MFR_PID row shows one register as a two-digit hex byte, with no decoding. They
            // come in three groups, SoftStart, SteadyState and FATR, each listing the same
            // coefficients in the same order.
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-SoftStart:cm_pole", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_SOFTSTART_CM_GAIN
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_softstart_cm_gain"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-SoftStart:cm_gain", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_SOFTSTART_KPOLE2_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_softstart_kpole2_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-SoftStart:Kpole2_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_SOFTSTART_KPOLE1_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_softstart_kpole1_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-SoftStart:Kpole1_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_SOFTSTART_KP_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_softstart_kp_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-SoftStart:Kp_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_SOFTSTART_KI_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_softstart_ki_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-SoftStart:Ki_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_SOFTSTART_KD_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_softstart_kd_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-SoftStart:Kd_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_SOFTSTART_KPOLE2
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_softstart_kpole2"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-SoftStart:Kpole2", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_SOFTSTART_KPOLE1
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_softstart_kpole1"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-SoftStart:Kpole1", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_SOFTSTART_KD
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_softstart_kd"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-SoftStart:Kd", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_SOFTSTART_KI
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_softstart_ki"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-SoftStart:Ki", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_SOFTSTART_KP
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_softstart_kp"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-SoftStart:Kp", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_STEADYSTATE_CM_POLE
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_cm_pole"));
            // The SteadyState group repeats the SoftStart coefficient list.
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-SteadyState:cm_pole", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_STEADYSTATE_CM_GAIN
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_cm_gain"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-SteadyState:cm_gain", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_STEADYSTATE_KPOLE2_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_kpole2_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-SteadyState:Kpole2_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_STEADYSTATE_KPOLE1_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_kpole1_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-SteadyState:Kpole1_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_STEADYSTATE_KP_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_kp_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-SteadyState:Kp_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_STEADYSTATE_KI_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_ki_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-SteadyState:Ki_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_STEADYSTATE_KD_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_kd_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-SteadyState:Kd_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_STEADYSTATE_KPOLE2
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_kpole2"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-SteadyState:Kpole2", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_STEADYSTATE_KPOLE1
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_kpole1"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-SteadyState:Kpole1", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_STEADYSTATE_KD
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_kd"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-SteadyState:Kd", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_STEADYSTATE_KI
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_ki"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-SteadyState:Ki", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_STEADYSTATE_KP
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_kp"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-SteadyState:Kp", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_CM_POLE
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_cm_pole"));
            // The FATR group lists the same coefficients and then one extra Frequency entry.
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-FATR:cm_pole", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_CM_GAIN
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_cm_gain"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-FATR:cm_gain", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_KPOLE2_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_kpole2_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-FATR:Kpole2_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_KPOLE1_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_kpole1_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-FATR:Kpole1_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_KP_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_kp_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-FATR:Kp_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_KI_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_ki_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-FATR:Ki_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_KD_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_kd_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-FATR:Kd_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_KPOLE2
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_kpole2"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-FATR:Kpole2", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_KPOLE1
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_kpole1"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-FATR:Kpole1", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_KD
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_kd"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-FATR:Kd", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_KI
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_ki"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-FATR:Ki", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_KP
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_kp"));
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-FATR:Kp", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_FREQUENCY
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_frequency"));
            // Frequency appears only in the FATR group.
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF2)MFR_PID-FATR:Frequency", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_COUT_CONFIG
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_cout_config"));
            // MFR_COUT_CONFIG is shown as a raw four-digit hex word.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xF4)MFR_COUT_CONFIG", "0x" + tempString));

            //PHASE_ENABLE
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_phase_enable"));
            // PHASE_ENABLE closes the Loop A section as a raw four-digit hex word.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopA", "(0xFA)PHASE_ENABLE", "0x" + tempString));
            #endregion
            #region //Page 1 Loop B : Operation
            // Operation
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_operation"));
            // Loop B decodes the pmb1_ registers with the same bit layouts as Loop A. Several rows
            // also add comparison rows whose references depend on lp1_nphmax or on values kept
            // from Loop A.
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            // The same first-match order as Loop A's OPERATION decode, written one test per line.
            if (binaryString.Substring(0, 2) == "00") tempString = "Immediate Off";
            else if (binaryString.Substring(0, 2) == "01") tempString = "Soft Off";
            else if (binaryString.Substring(0, 4) == "1000") tempString = "On";
            else if (binaryString.Substring(0, 6) == "100101") tempString = "Margin Low (Ignore Fault)";
            else if (binaryString.Substring(0, 6) == "100110") tempString = "Margin Low (Act On Fault)";
            else if (binaryString.Substring(0, 6) == "101001") tempString = "Margin High (Ignore Fault)";
            else if (binaryString.Substring(0, 6) == "101010") tempString = "Margin High (Act On Fault)";
            else if (binaryString.Substring(0, 4) == "1011")
            {
                if (binaryString[6] == '0') tempString = "High Speed On";
                else tempString = "High Speed On (with Transition)";
            }
            else
                tempString = "-";
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x01)OPERATION", tempString + " (0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0') + ")"));
            // With lp1_nphmax equal to 0, the reference is "Immediate Off", so any other decoded
            // state differs. Otherwise the reference is the decoded text itself, and the two
            // values are the same string.
            dgFile_checker.Add(new DataGridValue("PMBus", "LoopB", "(0x01)OPERATION", tempString, tempRegister.RegName, tempString, lp1_nphmax == 0 ? "Immediate Off" : tempString));

            //ON_OFF_CONFIG
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_on_off_config"));
            tempString = "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x02)ON_OFF_CONFIG", tempString));
            // The byte is expanded into bits again for the comparison row.
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            // binaryString[5] is the third character from the right, bit 2 as the label says. With
            // lp1_nphmax 0 its reference is "0"; otherwise the reference is the bit's own value.
            dgFile_checker.Add(new DataGridValue("PMBus", "LoopB", "(0x02)ON_OFF_CONFIG[2]", binaryString[5].ToString(), tempRegister.RegName, binaryString[5].ToString(), lp1_nphmax == 0 ? "0" : binaryString[5].ToString()));

            //WRITE_PROTECT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_write_protect"));
            tempString = "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x10)WRITE_PROTECT", tempString));

            //CAPABILITY
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_capability"));
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x19)CAPABILITY", "0x" + tempString));

            //SMBALRT_MASK Group 2
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_smbalert_mask2"));
            // The same two-plus-eight slicing as Loop A, with the rightmost pair going to VOUT.
            tempString = tempRegister.RegValue.ToString().Substring(2, 8);
            binaryString = tempString.Substring(6, 2);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x1B)SMBALRT_MASK-VOUT", "0x" + tempString.Substring(6, 2)));
            binaryString = tempString.Substring(4, 2);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x1B)SMBALRT_MASK-IOUT", "0x" + tempString.Substring(4, 2)));
            binaryString = tempString.Substring(2, 2);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x1B)SMBALRT_MASK-INPUT", "0x" + tempString.Substring(2, 2)));
            binaryString = tempString.Substring(0, 2);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x1B)SMBALRT_MASK-TEMP", "0x" + tempString.Substring(0, 2)));

            //SMBALRT_MASK Group 1
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_smbalert_mask1"));
            // Group 1 for Loop B uses the same pair-to-row mapping as Loop A's group 1.
            tempString = tempRegister.RegValue.ToString().Substring(2, 8);
            binaryString = tempString.Substring(6, 2);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x1B)SMBALRT_MASK-CML", "0x" + tempString.Substring(6, 2)));
            binaryString = tempString.Substring(4, 2);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x1B)SMBALERT_MSK-OTHER", "0x" + tempString.Substring(4, 2)));
            binaryString = tempString.Substring(2, 2);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x1B)SMBALRT_MASK-MFR_SPEC", "0x" + tempString.Substring(2, 2)));
            binaryString = tempString.Substring(0, 2);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x1B)SMBALRT_MASK-FANS_1_2", "0x" + tempString.Substring(0, 2)));

            //VOUT_MODE
            tempString = Dec2Bin(lp1_vout_mode / 2048, 5);
            // Loop B's exponent comes from lp1_vout_mode, divided by 2048 and read as a
            // 5-character signed field as for Loop A. For 0xC000 that is 24, "11000", which is -8.
            // n, not m, scales the Loop B trim and offset rows.
            double n = SignedValue(tempString, 5);
            // Like Loop A, the row shows the exponent itself.
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x20)VOUT_MODE", n.ToString()));

            //VOUT_COMMAND
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x21)VOUT_COMMAND", pmb1_vout_command.ToString("F4") + "V"));

            //VOUT_TRIM
            //integer format
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_trim"));
            // The raw count is multiplied by 2^n. With n = -8, a raw 64 gives 0.25, shown as
            // "0.2500V".
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) * Math.Pow(2, n);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x22)VOUT_TRIM", tempDouble.ToString("F4") + "V"));

            //VOUT_CAL_OFFSET
            //integer format
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_cal_offset"));
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) * Math.Pow(2, n);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x23)VOUT_CAL_OFFSET", tempDouble.ToString("F4") + "V"));
            // The same comparison shape as Loop A's offset row, carrying the raw integer, 0 and
            // the tag "51".
            dgFile_checker.Add(new DataGridValue("PMBus", "LoopB", "(0x23)VOUT_CAL_OFFSET", tempDouble.ToString("F4") + "V",
                "pmb1_vout_cal_offset", tempRegister.RegValueInt, 0, null, "51"));

            //VOUT_MAX
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_max"));
            // Loop B's mantissa rows add lp1_vout_mode, so each loop can use its own exponent. A
            // mantissa of 0x200 plus 0xC000 gives 0xC200, which under the linear rule is 512 ×
            // 2^-8 = 2.0.
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) + lp1_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x24)VOUT_MAX", tempDouble.ToString("F4") + "V"));

            //VOUT_MARGIN_HIGH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_margin_high"));
            // VOUT_MARGIN_HIGH for Loop B follows the same route with lp1_vout_mode.
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) + lp1_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x25)VOUT_MARGIN_HIGH", tempDouble.ToString("F4") + "V"));

            //VOUT_MARGIN_LOW
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_margin_low"));
            // VOUT_MARGIN_LOW for Loop B does the same.
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) + lp1_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x26)VOUT_MARGIN_LOW", tempDouble.ToString("F4") + "V"));

            //VOUT_TRANSITION_RATE
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_transition_rate"));
            // The transition rate holds its own exponent and is decoded without lp1_vout_mode.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x27)VOUT_TRANSITION_RATE", tempDouble.ToString() + "mV/us"));

            //VOUT_DROOP
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_droop"));
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x28)VOUT_DROOP", tempDouble.ToString("F7") + "mΩ"));

            //VOUT_SCALE_LOOP
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_scale_loop"));
            // VOUT_SCALE_LOOP is parsed from RegValue's text, with the same culture and
            // FormatException behaviour as Loop A.
            tempDouble = Convert.ToDouble(tempRegister.RegValue.ToString());
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x29)VOUT_SCALE_LOOP", tempDouble.ToString("F4") + "V"));

            //VOUT_MIN
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_min"));
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) + lp1_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x2B)VOUT_MIN", tempDouble.ToString("F4") + "V"));

            //MFR_OVP_RELATIVE_THRESH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_ovp_relative_thresh"));
            // The parsed text and the raw hex are shown together, as in Loop A.
            tempDouble = Convert.ToDouble(tempRegister.RegValue.ToString());
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x2C)MFR_OVP_RELATIVE_THRESH",
                tempDouble.ToString() + "mV (0x" + tempRegister.RegValueInt.ToString("X") + ")"));

            //MFR_UVP_RELATIVE_THRESH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_uvp_relative_thresh"));
            tempDouble = Convert.ToDouble(tempRegister.RegValue.ToString());
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x2D)MFR_UVP_RELATIVE_THRESH",
                tempDouble.ToString() + "mV (0x" + tempRegister.RegValueInt.ToString("X") + ")"));

            //MAX_DUTY
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_max_duty"));
            // MAX_DUTY is a padded, self-contained linear word.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x32)MAX_DUTY", tempDouble.ToString() + "%"));

            //FREQUENCY_SWITCH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_frequency_switch"));
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x33)FREQUENCY_SWITCH", tempDouble.ToString() + "kHz"));

            //POWER_MODE
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_power_mode"));
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x34)POWER_MODE", "0x" + tempString));

            //VIN_ON
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vin_on"));
            // VIN_ON is passed unpadded, as in Loop A.
            tempString = tempRegister.RegValueInt.ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x35)VIN_ON", tempDouble.ToString("F3") + "V"));

            //VIN_OFF
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vin_off"));
            tempString = tempRegister.RegValueInt.ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x36)VIN_OFF", tempDouble.ToString("F3") + "V"));

            //INTERLEAVE
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_interleave"));
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x37)INTERLEAVE", "0x" + tempString));

            //IOUT_CAL_GAIN
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iout_cal_gain"));
            // The integer goes straight to SignedLinearFormat.
            tempInt = tempRegister.RegValueInt;
            tempDouble = SignedLinearFormat(tempInt);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x38)IOUT_CAL_GAIN", tempDouble.ToString() + "A"));

            //IOUT_CAL_OFFSET
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iout_cal_offset"));
            tempInt = tempRegister.RegValueInt;
            tempDouble = SignedLinearFormat(tempInt);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x39)IOUT_CAL_OFFSET", tempDouble.ToString() + "A"));

            //VOUT_OV_FAULT_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_ov_fault_limit"));
            // The OV fault limit is rebuilt with lp1_vout_mode before decoding.
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) + lp1_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x40)VOUT_OV_FAULT_LIMIT", tempDouble.ToString("F4") + "V"));

            //VOUT_OV_FAULT_RESPONSE - Response
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_ov_fault_response"));
            // The response byte has the same three-field layout as Loop A's.
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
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
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x41)VOUT_OV_FAULT_RES-Response", tempString));

            //VOUT_OV_FAULT_RESPONSE - Retry Setting
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_ov_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(2, 3));
            // Retry codes 0–6 are named, and 7 means continuous.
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
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x41)VOUT_OV_FAULT_RES-Retry Settings", tempString));

            //VOUT_OV_FAULT_RESPONSE - Delay Time
            tempRegister2 = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_fw_config_faults"));
            // Loop B's delay bases are read from pmb1_fw_config_faults, not from Loop A's
            // register; the pair positions match Loop A's, with characters 0–1 used here.
            binaryString = Dec2Bin(tempRegister2.RegValueInt, 8);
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
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_ov_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            // The delay is 2^multiplier × base, for example base 16 with multiplier 3 giving
            // "128ms".
            tempDouble = Math.Pow(2, tempInt) * tempDouble;
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x41)VOUT_OV_FAULT_RES-Delay Time", tempDouble.ToString("F0") + "ms"));

            //VOUT_OV_WARN_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_ov_warn_limit"));
            // The warn limit is a mantissa rebuilt with lp1_vout_mode.
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) + lp1_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x42)VOUT_OV_WARN_LIMIT", tempDouble.ToString("F4") + "V"));

            //VOUT_UV_WARN_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_uv_warn_limit"));
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) + lp1_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x43)VOUT_UV_WARN_LIMIT", tempDouble.ToString("F4") + "V"));

            //VOUT_UV_FAULT_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_uv_fault_limit"));
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) + lp1_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x44)VOUT_UV_FAULT_LIMIT", tempDouble.ToString("F4") + "V"));

            //VOUT_UV_FAULT_RESPONSE - Response
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_uv_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(0, 2));
            // As in Loop A, only codes 0 and 2 are named for the UV response.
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
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x45)VOUT_UV_FAULT_RES-Response", tempString));

            //IOUT_OC_FAULT_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iout_oc_fault_limit"));
            // A self-contained linear word, without lp1_vout_mode.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x46)IOUT_OC_FAULT_LIMIT", tempDouble.ToString() + "A"));

            //IOUT_OC_FAULT_RESPONSE - Response
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iout_oc_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(0, 2));
            // Only code 3 is named, as in Loop A.
            switch (tempInt)
            {
                case 0:
                    tempString = "-";
                    break;
                case 2:
                    tempString = "-";
                    break;
                case 3:
                    tempString = "Disabled & Retry";
                    break;
                default:
                    tempString = "-";
                    break;
            }
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x47)IOUT_OC_FAULT_RES", tempString));

            //IOUT_OC_FAULT_RESPONSE - Retry Setting
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iout_oc_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            // The retry field is decoded from characters 2–4.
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
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x47)IOUT_OC_FAULT_RESP-Retry Settings", tempString));

            //IOUT_OC_FAULT_RESPONSE - Delay Time
            tempRegister2 = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_fw_config_faults"));
            binaryString = Dec2Bin(tempRegister2.RegValueInt, 8);
            // The overcurrent base is read from characters 4–5 of pmb1_fw_config_faults.
            tempInt = Bin2Dec(binaryString.Substring(4, 2));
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
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iout_oc_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            // The multiplier comes from pmb1_iout_oc_fault_response's last three characters.
            tempDouble = Math.Pow(2, tempInt) * tempDouble;
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x47)IOUT_OC_FAULT_RES-Retry Delay Time", tempDouble.ToString("F0") + "ms"));

            //IOUT_OC_LV_FAULT_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iout_oc_lv_fault_limit"));
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) + lp1_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);

            //IOUT_OC_LV_FAULT_RESPONSE
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iout_oc_lv_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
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

            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iout_oc_lv_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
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

            tempRegister2 = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_fw_config_faults"));
            binaryString = Dec2Bin(tempRegister2.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(4, 2));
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
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iout_oc_lv_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            tempDouble = Math.Pow(2, tempInt) * tempDouble;

            //IOUT_OC_WARN_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iout_oc_warn_limit"));
            // The warn limit is decoded from its own padded word.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x4A)IOUT_OC_WARN_LIMIT", tempDouble.ToString() + "A"));

            //IOUT_UC_FAULT_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iout_uc_fault_limit"));
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            // The displayed value comes from SignedLinearFormat on the raw integer, as in Loop A.
            tempDouble = SignedLinearFormat(tempRegister.RegValueInt);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x4B)IOUT_UC_FAULT_LIMIT", tempDouble.ToString() + "A"));

            //IOUT_UC_FAULT_RESPONSE - Response
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iout_uc_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            // The UC action codes are named as for VOUT_OV.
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
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x4C)IOUT_UC_FAULT_RES-Response", tempString));

            //IOUT_UC_FAULT_RESPONSE - Retry Setting
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iout_uc_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            // The retry field is decoded from characters 2–4.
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
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x4C)IOUT_UC_FAULT_RES-Retry Settings", tempString));

            //IOUT_UC_FAULT_RESPONSE - Delay Time
            tempRegister2 = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_fw_config_faults"));
            binaryString = Dec2Bin(tempRegister2.RegValueInt, 8);
            // IOUT_UC shares characters 4–5 of pmb1_fw_config_faults with IOUT_OC.
            tempInt = Bin2Dec(binaryString.Substring(4, 2));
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
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iout_uc_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            // The delay is 2^multiplier × base, printed in whole milliseconds.
            tempDouble = Math.Pow(2, tempInt) * tempDouble;
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x4C)IOUT_OC_LV_FAULT_RES-Retry Delay Time", tempDouble.ToString("F0") + "ms"));

            //OT_FAULT_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_ot_fault_limit"));
            // Shown as raw RegValue text with ℃.
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x4F)OT_FAULT_LIMIT", tempRegister.RegValue.ToString() + "℃"));

            //OT_FAULT_RESPONSE - Response
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_ot_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            // The OT action codes are named as for VOUT_OV.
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
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x50)OT_FAULT_RES-Response", tempString));

            //OT_FAULT_RESPONSE - Retry Setting
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_ot_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            // The retry field is decoded from characters 2–4.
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
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x50)OT_FAULT_RES-Retry Settings", tempString));

            //OT_FAULT_RESPONSE - Delay Time
            tempRegister2 = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_fw_config_faults"));
            binaryString = Dec2Bin(tempRegister2.RegValueInt, 8);
            // The over-temperature base is read from characters 6–7 of pmb1_fw_config_faults.
            tempInt = Bin2Dec(binaryString.Substring(6, 2));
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
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_ot_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            // The multiplier comes from pmb1_ot_fault_response's last three characters.
            tempDouble = Math.Pow(2, tempInt) * tempDouble;
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x50)OT_FAULT_RES-Retry Delay Time", tempDouble.ToString("F0") + "ms"));

            //OT_WARN_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_ot_warn_limit"));
            // OT_WARN_LIMIT is shown as raw text, like the fault limit.
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x51)OT_WARN_LIMIT", tempRegister.RegValue.ToString() + "℃"));

            //VIN_OV_FAULT_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vin_ov_fault_limit"));
            // A padded linear word, shown to four decimals.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x55)VIN_OV_FAULT_LIMIT", tempDouble.ToString("F4") + "V"));

            //VIN_OV_FAULT_RESPONSE - Response
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vin_ov_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            // The VIN_OV action codes are named as for VOUT_OV.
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
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x56)VIN_OV_FAULT_RES-Response", tempString));

            //VIN_OV_FAULT_RESPONSE - Retry Setting
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vin_ov_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            // The retry field is decoded from characters 2–4.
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
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x56)VIN_OV_FAULT_RES-Retry Settings", tempString));

            //VIN_OV_FAULT_RESPONSE - Delay Time
            tempRegister2 = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_fw_config_faults"));
            binaryString = Dec2Bin(tempRegister2.RegValueInt, 8);
            // VIN_OV reads characters 2–3 of pmb1_fw_config_faults, shared with IIN_OC.
            tempInt = Bin2Dec(binaryString.Substring(2, 2));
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
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vin_ov_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            // The delay product is printed as whole milliseconds.
            tempDouble = Math.Pow(2, tempInt) * tempDouble;
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x56)VIN_OV_FAULT_RES-Retry Delay Time", tempDouble.ToString("F0") + "ms"));

            //VIN_OV_WARN_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vin_ov_warn_limit"));
            // The input warn limits are padded linear words.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x57)VIN_OV_WARN_LIMIT", tempDouble.ToString("F4") + "V"));

            //VIN_UV_WARN_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vin_uv_warn_limit"));
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x58)VIN_UV_WARN_LIMIT", tempDouble.ToString("F4") + "V"));

            //IIN_OC_FAULT_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iin_oc_fault_limit"));
            // A self-contained linear word, shown in amperes.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x5B)IIN_OC_FAULT_LIMIT", tempDouble.ToString("F4") + "A"));

            //IIN_OC_FAULT_RESPONSE - Response
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iin_oc_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            // The IIN_OC action codes are named as for VOUT_OV.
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
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x5C)IIN_OC_FAULT_RES-Response", tempString));

            //IIN_OC_FAULT_RESPONSE - Retry Setting
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iin_oc_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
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
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x5C)IIN_OC_FAULT_RES-Retry Settings", tempString));

            //IIN_OC_FAULT_RESPONSE - Delay Time
            tempRegister2 = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_fw_config_faults"));
            binaryString = Dec2Bin(tempRegister2.RegValueInt, 8);
            // Characters 2–3 again, so IIN_OC and VIN_OV share Loop B's base too.
            tempInt = Bin2Dec(binaryString.Substring(2, 2));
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
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iin_oc_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            tempDouble = Math.Pow(2, tempInt) * tempDouble;
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x5C)IIN_OC_FAULT_RES-Retry Delay Time", tempDouble.ToString("F0") + "ms"));

            //IIN_OC_WARN_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iin_oc_warn_limit"));
            // The input current warn limit is decoded from its own word.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x5D)IIN_OC_WARN_LIMIT", tempDouble.ToString("F4") + "A"));

            //POWER_GOOD_ON
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_power_good_on"));
            // POWER_GOOD_ON is rebuilt with lp1_vout_mode before decoding.
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) + lp1_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x5E)POWER_GOOD_ON", tempDouble.ToString("F3") + "V"));
            // With lp1_nphmax 0 the reference is the value itself, so the row matches whatever the
            // threshold. Otherwise Loop A's rule applies against pmb1_vout_command: a command of
            // 0.8 with a value of 0.75 gives "0.75V", and a value of 0.85 gives "< 0.8V".
            dgFile_checker.Add(new DataGridValue("PMBus", "LoopB", "(0x5E)POWER_GOOD_ON", tempDouble.ToString() + "V", tempRegister.RegName, tempDouble.ToString() + "V", lp1_nphmax == 0 ? tempDouble.ToString() + "V" : pmb1_vout_command > tempDouble ? tempDouble.ToString() + "V" : "< " + pmb1_vout_command + "V", null));

            //POWER_GOOD_OFF
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_power_good_off"));
            // POWER_GOOD_OFF gets no comparison row, as in Loop A.
            tempDouble = Convert.ToDouble(tempRegister.RegValueInt.ToString()) + lp1_vout_mode;
            tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x5F)POWER_GOOD_OFF", tempDouble.ToString("F3") + "V"));

            //TON_DELAY
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_ton_delay"));
            // TON_DELAY is decoded from unpadded hex.
            tempString = tempRegister.RegValueInt.ToString("X");
            tempDouble = LinearFormat(tempString);
            // Loop B shows three decimals here, where Loop A's TON_DELAY row shows two.
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x60)TON_DELAY", tempDouble.ToString("F3") + "ms"));
            // Loop B's choice uses lp1_opMode, so the two loops can take different branches.
            if (lp1_opMode.Contains("SVI3"))
            {
                // The fixed "0.000" reference applies in SVI3 mode.
                dgFile_checker.Add(new DataGridValue("PMBus", "LoopB", "(0x60)TON_DELAY", tempDouble.ToString("F3"), tempRegister.RegName,
                    tempDouble.ToString("F3"), "0.000"));
            }
            else //meaning PMBUS
            {
                // Outside SVI3 the reference is the value, raised to at least 0.5.
                dgFile_checker.Add(new DataGridValue("PMBus", "LoopB", "(0x60)TON_DELAY", tempDouble.ToString(), tempRegister.RegName,
                    tempDouble, tempDouble >= 0.5 ? tempDouble : 0.5, "-"));
            }

            //TON_RISE
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_ton_rise"));
            // TON_RISE is decoded from unpadded hex.
            tempString = tempRegister.RegValueInt.ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x61)TON_RISE", tempDouble.ToString("F3") + "ms"));

            //TON_MAX_FAULT_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_ton_max_fault_limit"));
            tempString = tempRegister.RegValueInt.ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x62)TON_MAX_FAULT_LIMIT", tempDouble.ToString("F3") + "ms"));

            //TON_MAX_FAULT_RESPONSE - Response
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_ton_max_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            // The TON_MAX action codes are named as for VOUT_OV.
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
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x63)TON_MAX_FAULT_RES-Response", tempString));

            //TON_MAX_FAULT_RESPONSE - Retry Setting
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_ton_max_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            // The retry field is decoded from characters 2–4.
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
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x63)TON_MAX_FAULT_RES-Retry Settings", tempString));

            //TON_MAX_FAULT_RESPONSE - Delay Time
            tempRegister2 = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_fw_config_faults"));
            binaryString = Dec2Bin(tempRegister2.RegValueInt, 8);
            // TON_MAX shares characters 0–1 of pmb1_fw_config_faults with VOUT_OV.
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
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_ton_max_fault_response"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            // The delay is 2^multiplier × base.
            tempDouble = Math.Pow(2, tempInt) * tempDouble;
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x63)TON_MAX_FAULT_RES-Retry Delay Time", tempDouble.ToString("F0") + "ms"));

            //TOFF_DELAY
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_toff_delay"));
            // TOFF_DELAY is decoded from unpadded hex.
            tempString = tempRegister.RegValueInt.ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x64)TOFF_DELAY", tempDouble.ToString("F3") + "ms"));
            // As for Loop A, only SVI3 mode gets this checker row.
            if (lp1_opMode.Contains("SVI3"))
            {
                dgFile_checker.Add(new DataGridValue("PMBus", "LoopB", "(0x64)TOFF_DELAY", tempDouble.ToString("F3"), tempRegister.RegName,
                    tempDouble.ToString("F3"), "0.000"));
            }

            //TOFF_FALL
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_toff_fall"));
            // TOFF_FALL is decoded like the other timing rows.
            tempString = tempRegister.RegValueInt.ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x65)TOFF_FALL", tempDouble.ToString("F3") + "ms"));

            //TON_MAX_WARN_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_toff_max_warn_limit"));
            tempString = tempRegister.RegValueInt.ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x66)TON_MAX_WARN_LIMIT", tempDouble.ToString("F3") + "ms"));

            //POUT_OP_WARN_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_pout_op_warn_limit"));
            // Output power warn, with default decimals.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x6A)POUT_OP_WARN_LIMIT", tempDouble.ToString() + "W"));

            //PIN_OP_WARN_LIMIT
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_pin_op_warn_limit"));
            // Input power warn, to four decimals.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x6B)PIN_OP_WARN_LIMIT", tempDouble.ToString("F4") + "W"));

            //PMBUS_REVISION
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_pmbus_revision"));
            binaryString = Dec2Bin(tempRegister.RegValueInt, 8);
            temp = Bin2Dec(binaryString);
            tempInt = Bin2Dec(binaryString.Substring(0, 4));
            // Built the same way as Loop A's "1.x" text.
            tempString = "1." + tempInt;
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x98)PMBUS_REVISION", tempString + " (0x" + temp.ToString("X").PadLeft(2, '0') + ")"));
            // The reference is Loop A's revision text, so the row matches only when both loops
            // give the same "1.x" string. The value passed before it is the bare "1.x" text,
            // without the hex.
            dgFile_checker.Add(new DataGridValue("PMBus", "LoopB", "(0x98)PMBUS_REVISION", tempString + " (0x" + temp.ToString("X").PadLeft(2, '0') + ")",
                tempRegister.RegName, tempString, lp0_pmbus_rev, null));

            //MFR_ID
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_id"));
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x99)MFR_ID", "0x" + tempString));
            // Loop B's MFR_ID is compared with itself, as in Loop A.
            dgFile_checker.Add(new DataGridValue("PMBus", "LoopB", "(0x99)MFR_ID", "0x" + tempString, tempRegister.RegName, "0x" + tempString));

            //MFR_MODEL
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_model"));
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x9A)MFR_MODEL", "0x" + tempString));
            // The first MFR_MODEL comparison row uses Loop A's reading as its reference, with the
            // tag "34". The second row below uses the value derived from DeviceName, with the tag
            // "41".
            dgFile_checker.Add(new DataGridValue("PMBus", "LoopB", "(0x9A)MFR_MODEL", "0x" + tempString, tempRegister.RegName, "0x" + tempString, hex_mfr_model_approved, null, "34"));
            // Recomputed from DeviceName exactly as in Loop A, so both loops are held to the same
            // expected model.
            hex_mfr_model = Ascii2Hex(DeviceName.Substring(DeviceName.Length - 3, 2));
            dgFile_checker.Add(new DataGridValue("PMBus", "LoopB", "(0x9A)MFR_MODEL", "0x" + tempString, tempRegister.RegName, "0x" + tempString,
                hex_mfr_model, "Correct setting for " + DeviceName + " is " + hex_mfr_model + " (\"" + DeviceName.Substring(DeviceName.Length - 3, 2) + "\")", "41"));

            //MFR_REVISION
            //ascii format
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_revision"));
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            // The expected revision is derived from DeviceName's last character, as in Loop A.
            hex_mfr_revision = Ascii2Hex(DeviceName.Substring(DeviceName.Length - 1, 1).PadLeft(2, '0'));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x9B)MFR_REVISION", "0x" + tempString));
            // No Loop A reading is used here; the reference comes from the name alone.
            dgFile_checker.Add(new DataGridValue("PMBus", "LoopB", "(0x9B)MFR_REVISION", "0x" + tempString, tempRegister.RegName, "0x" + tempString, hex_mfr_revision,
                "Correct setting for " + DeviceName + " is " + hex_mfr_revision + " (\"0x0" + DeviceName.Substring(DeviceName.Length - 1, 1) + "\")", "41"));

            //MFR_DATE
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_date"));
            // MFR_DATE is shown as raw hex.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0x9D)MFR_DATE", "0x" + tempString));

            //MFR_PIN_MAX
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pin_max"));
            // The MFR_ limits are decoded from their own padded words.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xA3)MFR_PIN_MAX", tempDouble.ToString("F4") + "W"));

            //MFR_VOUT_MIN
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_vout_min"));
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xA4)MFR_VOUT_MIN", tempDouble.ToString("F4") + "V"));

            //MFR_VOUT_MAX
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_vout_max"));
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xA5)MFR_VOUT_MAX", tempDouble.ToString("F4") + "V"));

            //MFR_IOUT_MAX
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_iout_max"));
            // The current limit uses default decimals.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xA6)MFR_IOUT_MAX", tempDouble.ToString() + "A"));

            //MFR_POUT_MAX
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pout_max"));
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xA7)MFR_POUT_MAX", tempDouble.ToString("F4") + "W"));

            //MFR_TAMBIENT_MAX
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_tambient_max"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xA8)MFR_TAMBIENT_MAX", tempRegister.RegValue.ToString() + "℃"));
            // The reference is Loop A's text kept in tempString2, so the row matches only when
            // both loops hold the same text, for example "100℃" against "100℃".
            dgFile_checker.Add(new DataGridValue("PMBus", "LoopB", "(0xA8)MFR_TAMBIENT_MAX", tempRegister.RegValue.ToString() + "℃", tempRegister.RegName, tempRegister.RegValue.ToString() + "℃", tempString2, null));

            //USER_DATA_00
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_user_data_00"));
            // USER_DATA is shown as raw words.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xB0)USER_DATA_00", "0x" + tempString));

            //USER_DATA_01
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_user_data_01"));
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xB1)USER_DATA_01", "0x" + tempString));

            //FW_CONFIG_REGULATION
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_fw_config_regulation3"));
            // Joined from four registers as in Loop A, 28 characters in all.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');

            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_fw_config_regulation2"));
            // The length from regulation2 is reused for the next two slices.
            tempInt = tempRegister.RegValue.ToString().Length;
            tempString += tempRegister.RegValue.ToString().Substring(tempInt - 8, 8);

            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_fw_config_regulation1"));
            tempString += tempRegister.RegValue.ToString().Substring(tempInt - 8, 8);

            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_fw_config_regulation0"));
            tempString += tempRegister.RegValue.ToString().Substring(tempInt - 8, 8);
            // Shown with a "0x" prefix.
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xC5)FW_CONFIG_REGULATION", "0x" + tempString));

            //FW_CONFIG_TELEMTRY
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_fw_config_telemetry"));
            tempString = tempRegister.RegValue.ToString();
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xC6)FW_CONFIG_TELEMTRY", tempString));
            // Padded to 32 bits before indexing.
            tempString = Hex2Bin(tempRegister.RegValue.ToString()).PadLeft(32, '0');
            // Index 27 is bit 4, with a reference of "0".
            dgFile_checker.Add(new DataGridValue("PMBus", "LoopB", "(0xC6)FW_CONFIG_TELEMTRY[4]", tempString[27].ToString(), tempRegister.RegName, tempString[27].ToString(), "0"));

            //FW_CONFIG_FAULTS
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_fw_config_faults"));
            // Shown as one byte; Loop B's delay rows read their bases from it.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xC8)FW_CONFIG_FAULTS", "0x" + tempString));

            //MFR_SETUP_PASSWORD
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_setup_password"));
            // The password is shown as RegValue text.
            tempString = tempRegister.RegValue.ToString();
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xCA)MFR_SETUP_PASSWORD", tempString));

            //MFR_SELECT_TEMPERATURE
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_select_temperature_sensor"));
            // The sensor selection is shown as a two-digit hex byte.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(2, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xCC)MFR_SELECT_TEMPERATURE_SENSOR", "0x" + tempString));

            //MFR_SECURITY_BIT_MASK_LOW
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_security_bit_mask_low3"));
            // The low mask is joined from low3 down to low0, using low3's length.
            tempInt = tempRegister.RegValue.ToString().Length;
            tempString = tempRegister.RegValue.ToString().Substring(tempInt - 8, 8);

            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_security_bit_mask_low2"));
            tempString += tempRegister.RegValue.ToString().Substring(tempInt - 8, 8);

            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_security_bit_mask_low1"));
            tempString += tempRegister.RegValue.ToString().Substring(tempInt - 8, 8);

            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_security_bit_mask_low0"));
            tempString += tempRegister.RegValue.ToString().Substring(tempInt - 8, 8);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xD2)MFR_SECURITY_BIT_MASK_LOW", "0x" + tempString));
            // The reference is Loop A's low mask string, so the row matches only when both loops
            // hold the same 32 characters.
            dgFile_checker.Add(new DataGridValue("PMBus", "LoopB", "(0xD2)MFR_SECURITY_BIT_MASK_LOW", "0x" + tempString, tempRegister.RegName, "0x" + tempString,
                mfr_security_bit_mask_low_approved, null));

            //MFR_SECURITY_BIT_MASK_HIGH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_security_bit_mask_high3"));
            // The high mask is built the same way from high3's length.
            tempInt = tempRegister.RegValue.ToString().Length;
            tempString = tempRegister.RegValue.ToString().Substring(tempInt - 8, 8);

            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_security_bit_mask_high2"));
            tempString += tempRegister.RegValue.ToString().Substring(tempInt - 8, 8);

            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_security_bit_mask_high1"));
            tempString += tempRegister.RegValue.ToString().Substring(tempInt - 8, 8);

            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_security_bit_mask_high0"));
            tempString += tempRegister.RegValue.ToString().Substring(tempInt - 8, 8);
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xD3)MFR_SECURITY_BIT_MASK_HIGH", "0x" + tempString));
            // Compared against Loop A's high mask string.
            dgFile_checker.Add(new DataGridValue("PMBus", "LoopB", "(0xD3)MFR_SECURITY_BIT_MASK_HIGH", "0x" + tempString, tempRegister.RegName, "0x" + tempString,
                mfr_security_bit_mask_high_approved, null));

            //MFR_PID_SOFTSTART_CM_POLE
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_softstart_cm_pole"));
            // The Loop B PID rows repeat Loop A's three groups, each byte shown as two hex digits.
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-SoftStart:cm_pole", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_SOFTSTART_CM_GAIN
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_softstart_cm_gain"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-SoftStart:cm_gain", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_SOFTSTART_KPOLE2_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_softstart_kpole2_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-SoftStart:Kpole2_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_SOFTSTART_KPOLE1_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_softstart_kpole1_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-SoftStart:Kpole1_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_SOFTSTART_KP_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_softstart_kp_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-SoftStart:Kp_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_SOFTSTART_KI_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_softstart_ki_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-SoftStart:Ki_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_SOFTSTART_KD_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_softstart_kd_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-SoftStart:Kd_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_SOFTSTART_KPOLE2
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_softstart_kpole2"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-SoftStart:Kpole2", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_SOFTSTART_KPOLE1
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_softstart_kpole1"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-SoftStart:Kpole1", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_SOFTSTART_KD
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_softstart_kd"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-SoftStart:Kd", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_SOFTSTART_KI
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_softstart_ki"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-SoftStart:Ki", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_SOFTSTART_KP
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_softstart_kp"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-SoftStart:Kp", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_STEADYSTATE_CM_POLE
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_steadystate_cm_pole"));
            // Start of the SteadyState group.
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-SteadyState:cm_pole", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_STEADYSTATE_CM_GAIN
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_steadystate_cm_gain"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-SteadyState:cm_gain", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_STEADYSTATE_KPOLE2_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_steadystate_kpole2_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-SteadyState:Kpole2_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_STEADYSTATE_KPOLE1_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_steadystate_kpole1_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-SteadyState:Kpole1_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_STEADYSTATE_KP_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_steadystate_kp_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-SteadyState:Kp_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_STEADYSTATE_KI_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_steadystate_ki_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-SteadyState:Ki_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_STEADYSTATE_KD_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_steadystate_kd_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-SteadyState:Kd_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_STEADYSTATE_KPOLE2
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_steadystate_kpole2"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-SteadyState:Kpole2", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_STEADYSTATE_KPOLE1
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_steadystate_kpole1"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-SteadyState:Kpole1", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_STEADYSTATE_KD
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_steadystate_kd"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-SteadyState:Kd", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_STEADYSTATE_KI
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_steadystate_ki"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-SteadyState:Ki", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_STEADYSTATE_KP
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_steadystate_kp"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-SteadyState:Kp", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_CM_POLE
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_cm_pole"));
            // Start of the FATR group.
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-FATR:cm_pole", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_CM_GAIN
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_cm_gain"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-FATR:cm_gain", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_KPOLE2_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_kpole2_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-FATR:Kpole2_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_KPOLE1_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_kpole1_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-FATR:Kpole1_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_KP_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_kp_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-FATR:Kp_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_KI_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_ki_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-FATR:Ki_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_KD_1PH
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_kd_1ph"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-FATR:Kd_1ph", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_KPOLE2
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_kpole2"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-FATR:Kpole2", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_KPOLE1
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_kpole1"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-FATR:Kpole1", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_KD
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_kd"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-FATR:Kd", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_KI
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_ki"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-FATR:Ki", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_KP
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_kp"));
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-FATR:Kp", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_PID_FATR_FREQUENCY
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_frequency"));
            // The FATR group's extra Frequency entry.
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF2)MFR_PID-FATR:Frequency", "0x" + tempRegister.RegValueInt.ToString("X").PadLeft(2, '0')));

            //MFR_COUT_CONFIG
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_cout_config"));
            // MFR_COUT_CONFIG is shown as a raw four-digit hex word.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xF4)MFR_COUT_CONFIG", "0x" + tempString));

            //PHASE_ENABLE
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_phase_enable"));
            // PHASE_ENABLE ends the Loop B section as a raw four-digit hex word.
            tempString = tempRegister.RegValueInt.ToString("X").PadLeft(4, '0');
            dgFile.Add(new DataGridValue("PMBus", "LoopB", "(0xFA)PHASE_ENABLE", "0x" + tempString));
            #endregion
        }
    }
}
