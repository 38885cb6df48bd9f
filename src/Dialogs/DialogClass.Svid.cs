/*
 * SvidDialog turns a device's register list into table rows that describe its SVID settings,
 * filling two lists. dgFile gets display rows. dgFile_checker gets rows that pair a telemetry gain
 * register's current value with the value worked out from the fullscale settings. It runs three
 * fixed passes in order: the Psys rail, then LoopA, then LoopB. Each pass looks up registers by
 * name, decodes bit fields from eight-character binary strings and appends rows in a set order.
 * The high-power bytes of all three rails and the input current limits they scale are decoded in
 * the opening steps and reused by the later passes, so that prologue must run first. Working
 * values live partly in class members such as tempString, tempInt, temp, tempDouble and
 * binaryString, which are overwritten step by step and keep their last values after the call.
 */
using System;
using System.Collections.Generic;


using System.Windows.Forms;
using RegisterInformation;

namespace Dialogs
{
    partial class DialogClass
    {
        /// <summary>
        /// Rows are appended to dgFile and dgFile_checker without clearing them, so anything
        /// already in the lists stays ahead of the new rows. Registers are fetched from
        /// deviceRegisterValues by exact, case-sensitive name, and List.Find returns the first
        /// match or the type's default when nothing matches. The result is used with no check, so
        /// every register named below must be present. lp0_protID and lp1_protID are matched both
        /// as whole strings in switch statements and by substring with Contains, so their exact
        /// text decides which formulas apply.
        /// </summary>
        public void SvidDialog(string deviceType, List<RegisterInformation.Register> deviceRegisterValues, List<MiscClass.DataGridValue> dgFile, List<MiscClass.DataGridValue> dgFile_checker, string lp0_protID, string lp0_vidTable, string lp1_protID, string lp1_vidTable)
        {
            //For calculating Range and Format Value
            RegisterInformation.Register reg = DeviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("fw_config_size");
                    }
                );
            // reg, set just above, and reg2 are reusable slots: each later block assigns a fresh
            // lookup before reading them. These first two lookups search the DeviceRegisterValues
            // member, not the parameter, and neither result reaches a displayed value.
            RegisterInformation.Register reg2 = DeviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("fw_config_size");
                    }
                );
            // tempDouble_range first holds the negated, truncated base-2 log of a fullscale
            // quantity and is then reused for the fractional mantissa. tempInt_format and
            // tempInt_range end each checker block as the expected exponent and the expected
            // 12-bit mantissa.
            double tempDouble_range;
            int tempInt_format = 0;
            int tempInt_range = 0;
            // The three strings hold fw_svid0/1/2_high_pwr as eight binary characters and are kept
            // for the whole method. Their [7:5], [4:2] and [1:0] fields set the current, power and
            // output-current scales of every later block for that rail.
            string tempString_Binary = "";
            string tempString_Binary2 = "";
            string tempString_Binary3 = "";
            // Per-rail input current limits in amps, computed once in the PSYS region and reused:
            // Imax_2 by the Psys checker, Imax_0 by LoopA and Imax_1 by LoopB.
            double tempDouble_Imax_0 = 0, tempDouble_Imax_1 = 0, tempDouble_Imax_2 = 0;
            double tempDouble_Vin, tempDouble_Vin2;
            double tempDouble_Iin, tempDouble_Iin2;
            double tempDouble_Iout = 0, tempDouble_Iout2 = 0;
            double tempDouble_Pin = 0, tempDouble_Pin2 = 0, tempDouble_Pout = 0;

            double tempDouble_Ioffset;

            // Holds the Enabled or Disabled text for the single Psys mode row added to the "All"
            // column.
            string psysValue = "";

            //Extract Data Bit
            reg = deviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("fw_svid0_high_pwr");
                    }
                );
            // Dec2Bin is asked for eight characters. Throughout this method the first character is
            // handled as bit 7 and the last as bit 0, which is how Substring(0, 3) lines up with
            // the [7:5] labels.
            tempString_Binary = Dec2Bin(reg.RegValueInt, 8);

            reg = deviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("fw_svid1_high_pwr");
                    }
                );
            tempString_Binary2 = Dec2Bin(reg.RegValueInt, 8);
            #region PSYS
            // reg now holds icc_in_max while the switch below reads only the cached binary string;
            // the multiplication after the switch uses this reg.
            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("fw_svid0_icc_in_max");
                }
            );
            // The [7:5] field picks an amps-per-count scale in a non-monotonic order: 000 is 1 A,
            // 001 is 2 A and 010 is 4 A. From 011 to 110 the scale halves from 0.5 A, and 111
            // falls to the default of 0.03125 A. For high_pwr 0x4D (01001101) the field is 010, so
            // an icc_in_max of 25 gives 4 × 25 = 100 A.
            switch (tempString_Binary.Substring(0, 3))
            {
                case "010": tempDouble_Imax_0 = 4; break;
                case "001": tempDouble_Imax_0 = 2; break;
                case "000": tempDouble_Imax_0 = 1; break;
                case "011": tempDouble_Imax_0 = 0.5; break;
                case "100": tempDouble_Imax_0 = 0.25; break;
                case "101": tempDouble_Imax_0 = 0.125; break;
                case "110": tempDouble_Imax_0 = 0.0625; break;
                default: tempDouble_Imax_0 = 0.03125; break;
            }
            // Convert.ToInt32 parses the value's text, so a register read this way must print as a
            // whole number; text such as 1.5 makes it throw a FormatException.
            tempDouble_Imax_0 = tempDouble_Imax_0 * Convert.ToInt32(reg.RegValue.ToString());
            reg = deviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("fw_svid1_high_pwr");
                    }
                );
            tempString_Binary2 = Dec2Bin(reg.RegValueInt, 8);
            reg = deviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("fw_svid1_icc_in_max");
                    }
                );
            // Same decode as for rail 0, driven by rail 1's high_pwr string and
            // fw_svid1_icc_in_max; the result is only shown later in LoopB.
            switch (tempString_Binary2.Substring(0, 3))
            {
                case "010": tempDouble_Imax_1 = 4; break;
                case "001": tempDouble_Imax_1 = 2; break;
                case "000": tempDouble_Imax_1 = 1; break;
                case "011": tempDouble_Imax_1 = 0.5; break;
                case "100": tempDouble_Imax_1 = 0.25; break;
                case "101": tempDouble_Imax_1 = 0.125; break;
                case "110": tempDouble_Imax_1 = 0.0625; break;
                default: tempDouble_Imax_1 = 0.03125; break;
            }
            tempDouble_Imax_1 = tempDouble_Imax_1 * Convert.ToInt32(reg.RegValue.ToString());
            reg = deviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("fw_svid2_high_pwr");
                    }
                );
            tempString_Binary3 = Dec2Bin(reg.RegValueInt, 8);
            reg = deviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("fw_svid2_icc_in_max");
                    }
                );
            // Psys rail: the third high_pwr byte sets the scale for fw_svid2_icc_in_max, and
            // tempDouble_Imax_2 becomes the Psys input current used by the checker below.
            switch (tempString_Binary3.Substring(0, 3))
            {
                case "010": tempDouble_Imax_2 = 4; break;
                case "001": tempDouble_Imax_2 = 2; break;
                case "000": tempDouble_Imax_2 = 1; break;
                case "011": tempDouble_Imax_2 = 0.5; break;
                case "100": tempDouble_Imax_2 = 0.25; break;
                case "101": tempDouble_Imax_2 = 0.125; break;
                case "110": tempDouble_Imax_2 = 0.0625; break;
                default: tempDouble_Imax_2 = 0.03125; break;
            }
            tempDouble_Imax_2 = tempDouble_Imax_2 * Convert.ToInt32(reg.RegValue.ToString());

            reg = deviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("fw_config_device_personality_psys_en");
                    }
                );

            // Only a value of exactly 1 reads as Enabled; 0 and every other value read as
            // Disabled.
            if (Convert.ToInt32(reg.RegValue.ToString()) == 1)
            {
                psysValue = "Enabled";
            }
            else
            {
                psysValue = "Disabled";
            }

            // Display rows take a section path, a loop tag such as All, Psys, LoopA or LoopB, a
            // label and the text to show; they carry no register name or value for checking.
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "All", "VR14 PSYS Mode", psysValue));

            reg = deviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("fw_svid2_protocol_id");
                    }
                );

            // Protocol ID 12 (0Ch) is the only value given a name here; every other value shows as
            // a dash. tempString is a class member, so this text stays in it until the next
            // assignment.
            if (Convert.ToInt32(reg.RegValue.ToString()) == 12)
            {
                tempString = "0Ch VR14 Psys Device";
            }
            else
            {
                tempString = "-";
            }
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "Psys", "Protocol ID (05h)", tempString));

            reg = deviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("fw_svid2_vin_fullscale_h");
                    }
                );
            reg2 = deviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("fw_svid2_vin_fullscale_l");
                    }
                );
            // The two fullscale registers are added as doubles, not packed as the high and low
            // bytes of one word, so the shown voltage is their plain sum printed with three
            // decimals.
            tempDouble_Vin = (double)(reg.RegValue) + (double)(reg2.RegValue);
            // Fixed divisor for the Psys voltage ratio. The same variable is reassigned from
            // Imax_2 before the current check, so this constant serves only the voltage block.
            tempDouble_Ioffset = 0.0328125;
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "Psys", "Input Voltage (0Bh + 0Ch)", tempDouble_Vin.ToString("F3") + "V"));

            //Checker
            tempDouble_range = -1 * Math.Truncate(Math.Log(tempDouble_Vin / tempDouble_Ioffset, 2));
            // The quantity Vin / Ioffset is turned into a gain pair, (mantissa / 4096) ×
            // 2^exponent, close to its reciprocal. A negative negated truncation is kept as the
            // exponent. For Vin = 12 V the quantity is about 365.7 and log2 is 8.515, so the
            // exponent is -8. The fraction 2^-0.515 ≈ 0.70 becomes mantissa 2867, and 2867/4096 ×
            // 2^-8 ≈ 1/365.7.
            if (tempDouble_range >= 0)
            {
                // When the log is below 1, one is added to the exponent. This includes logs
                // between 0 and 1, where the negated truncation is -0 and still passes the >= 0
                // test. For a quantity of 0.3, log2 is -1.74, the negated truncation is 1 and the
                // exponent becomes 2. Then 2^-(-1.74 + 2) ≈ 0.83 gives mantissa 3413, and
                // 3413/4096 × 4 ≈ 3.33, which is 1/0.3.
                tempInt_range = (int)Math.Round(tempDouble_range, 0) + 1;
            }
            else
            {
                tempInt_range = (int)Math.Round(tempDouble_range, 0);
            }

            tempInt_format = tempInt_range;
            tempDouble_range = Math.Pow(2, -(Math.Log(tempDouble_Vin / tempDouble_Ioffset, 2) + tempInt_range));

            // The fraction is scaled to 12 bits and rounded. Rounding can reach 4096 when the
            // quantity sits just above a power of two, so the mantissa is halved and the exponent
            // raised to keep it within 0 to 4095. For example, 16.001 gives exponent -4 and
            // 0.99994 × 4096, which rounds to 4096. That becomes mantissa 2048 with exponent -3,
            // still about 1/16.
            tempInt_range = (int)Math.Round(tempDouble_range * 4096);
            if (tempInt_range > 4095) { tempInt_range = tempInt_range / 2; tempInt_format = tempInt_format + 1; }

            // Vin2 is the voltage per count for a 512-count fullscale. It feeds the Psys power
            // ratio further down together with Iin2, so both must be set before that block runs.
            tempDouble_Vin2 = 1 * tempDouble_Vin / Math.Pow(2, 9);

            // The voltage gain pair is checked against the two Psys telemetry gain registers,
            // exponent first and mantissa second, and each label embeds the target register's
            // name.
            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("tlmd_vsys_hs_telem_gain_exp");
                }
            );
            // Checker rows add the register name, its current integer value and the expected value
            // worked out above. The exponent row must be added before tempInt_format is reused by
            // the next block.
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "LoopD", "Input Voltage(0Bh+0Ch) (" + reg.RegName.ToString() + ")", tempDouble_Vin.ToString("F3") + "V", reg.RegName, reg.RegValueInt, tempInt_format));

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("tlmd_vsys_hs_telem_gain_man");
                }
            );
            // The mantissa register is compared with tempInt_range, the 12-bit value left after
            // any halving.
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "LoopD", "Input Voltage(0Bh+0Ch) (" + reg.RegName.ToString() + ")", tempDouble_Vin.ToString("F3") + "V", reg.RegName, reg.RegValueInt, tempInt_range));

            // Imax_2 is printed with the default ToString, so fractional amps such as 12.5 keep
            // their decimals and whole values print without any.
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "Psys", "Input Current (20h)", tempDouble_Imax_2.ToString() + "A"));

            //Checker
            tempDouble_Ioffset = tempDouble_Imax_2 / Math.Pow(2, 9);
            // Ioffset is now Imax_2 / 512, so the quantity inside the logarithm is 512 for every
            // nonzero current. The expected pair from this block therefore comes out the same
            // whatever Imax_2 holds.
            tempDouble_range = -1 * Math.Truncate(Math.Log(tempDouble_Imax_2 / tempDouble_Ioffset, 2));
            if (tempDouble_range >= 0)
            {
                tempInt_range = (int)Math.Round(tempDouble_range, 0) + 1;
            }
            else
            {
                tempInt_range = (int)Math.Round(tempDouble_range, 0);
            }

            // Unlike the other gain blocks, this one adds one to the exponent before the fraction
            // is taken, and the fraction uses that raised exponent. The mantissa therefore lands
            // at half the size it would have with the unraised value.
            tempInt_format = tempInt_range + 1;
            tempDouble_range = Math.Pow(2, -(Math.Log(tempDouble_Imax_2 / tempDouble_Ioffset, 2) + tempInt_format));

            tempInt_range = (int)Math.Round(tempDouble_range * 4096);
            if (tempInt_range > 4095) { tempInt_range = tempInt_range / 2; tempInt_format = tempInt_format + 1; }

            // Iin2 is the input current per count for a 512-count fullscale; it is paired with
            // Vin2 in the power ratio below.
            tempDouble_Iin2 = 1 * tempDouble_Imax_2 / Math.Pow(2, 9);

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("tlmd_isys_hs_telem_gain_exp");
                }
            );

            // The register's present exponent and mantissa are kept as tempInt_format1 and
            // tempInt_format2, so the gain they encode can be tested before an expected value is
            // chosen.
            int tempInt_format1 = reg.RegValueInt;

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("tlmd_isys_hs_telem_gain_man");
                }
            );

            int tempInt_format2 = reg.RegValueInt;

            double checkDouble;
            // checkDouble is the present gain in millionths, truncated: mantissa / 4096 ×
            // 2^exponent × 1,000,000. Exponent -8 with mantissa 2048 gives 0.5 / 256 =
            // 0.001953125, which becomes 1953. Mantissa 2560 at the same exponent gives 0.625 /
            // 256 ≈ 0.0024414, which becomes 2441. These are the two ends of the accepted window
            // below.
            checkDouble = Math.Truncate((1.0 * tempInt_format2 / 4096) * Math.Pow(2, tempInt_format1) * 1000000);


            // reg still holds the mantissa register from the previous lookup, so the exponent
            // register is fetched again for the row below.
            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("tlmd_isys_hs_telem_gain_exp");
                }
            );

            // If the present gain falls in the 1953 to 2441 window, or its exponent already equals
            // the computed one, the row's expected value is set to the present value. Otherwise
            // the computed exponent is expected. The window test applies to both rows, so a gain
            // inside it matches even when neither field equals the computed pair.
            if ((checkDouble <= 2441 && checkDouble >= 1953) || (tempInt_format1 == tempInt_format))
            {
                dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "LoopD", "Input Current (20h) (" + reg.RegName.ToString() + ")", tempDouble_Imax_2.ToString() + "A", reg.RegName, reg.RegValueInt, reg.RegValueInt));
            }
            else
            {
                dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "LoopD", "Input Current (20h) (" + reg.RegName.ToString() + ")", tempDouble_Imax_2.ToString() + "A", reg.RegName, reg.RegValueInt, tempInt_format));
            }

            reg = deviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("tlmd_isys_hs_telem_gain_man");
                    }
                );
            // Same rule for the mantissa row: inside the window, or already equal to the computed
            // mantissa, the present value is expected; otherwise tempInt_range is.
            if ((checkDouble <= 2441 && checkDouble >= 1953) || (tempInt_format2 == tempInt_range))
            {
                dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "LoopD", "Input Current (20h) (" + reg.RegName.ToString() + ")", tempDouble_Imax_2.ToString() + "A", reg.RegName, reg.RegValueInt, reg.RegValueInt));
            }
            else
            {
                dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "LoopD", "Input Current (20h) (" + reg.RegName.ToString() + ")", tempDouble_Imax_2.ToString() + "A", reg.RegName, reg.RegValueInt, tempInt_range));
            }

            reg = deviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("fw_svid2_pin_max");
                    }
                );
            // The [4:2] field, characters 3 to 5, picks watts per count as a power of two, from 2
            // W for 000 up to 256 W for 111, the default. For 01100100 the field is 001, so 4 W
            // per count, and a pin_max of 40 gives 160 W.
            switch (tempString_Binary3.Substring(3, 3))
            {
                case "000": tempDouble_Pin2 = 2; break;
                case "001": tempDouble_Pin2 = 4; break;
                case "010": tempDouble_Pin2 = 8; break;
                case "011": tempDouble_Pin2 = 16; break;
                case "100": tempDouble_Pin2 = 32; break;
                case "101": tempDouble_Pin2 = 64; break;
                case "110": tempDouble_Pin2 = 128; break;
                default: tempDouble_Pin2 = 256; break;
            }
            tempDouble_Pin2 = tempDouble_Pin2 * Convert.ToInt32(reg.RegValue.ToString());

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "Psys", "Fullscale - Input Power (2Eh)", tempDouble_Pin2.ToString() + "W"));
            //Checker
            tempDouble_range = -1 * Math.Truncate(Math.Log((tempDouble_Pin2 / (tempDouble_Iin2 * tempDouble_Vin2)), 2));

            // The quantity fed to the logarithm above is Pin2 / (Iin2 × Vin2), which equals Pin2 ×
            // 512 × 512 / (Imax_2 × Vin). With 160 W, 20 A and 20 V it is 104857.6 and log2 is
            // 16.68. The exponent is therefore -16, and the fraction 0.625 gives mantissa 2560.
            if (tempDouble_range >= 0)
            {
                tempInt_range = (int)Math.Round(tempDouble_range, 0) + 1;
            }
            else
            {
                tempInt_range = (int)Math.Round(tempDouble_range, 0);
            }

            tempInt_format = tempInt_range;
            tempDouble_range = Math.Pow(2, -(Math.Log((tempDouble_Pin2 / (tempDouble_Iin2 * tempDouble_Vin2)), 2) + tempInt_range));

            tempInt_range = (int)Math.Round(tempDouble_range * 4096);
            if (tempInt_range > 4095) { tempInt_range = tempInt_range / 2; tempInt_format = tempInt_format + 1; }


            reg = deviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("tlmd_psys_hs_telem_gain_exp");
                    }
                );
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "LoopD", "Input Power(2Eh) (" + reg.RegName.ToString() + ")", tempDouble_Pin2.ToString() + "W", reg.RegName, reg.RegValueInt, tempInt_format));


            reg = deviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("tlmd_psys_hs_telem_gain_man");
                    }
                );
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "LoopD", "Input Power(2Eh) (" + reg.RegName.ToString() + ")", tempDouble_Pin2.ToString() + "W", reg.RegName, reg.RegValueInt, tempInt_range));

            // SignedValue turns the three [7:5] characters into an exponent n, and the row shows
            // 2^n amps per bit. The value only feeds this row and is replaced in LoopA.
            tempDouble_Iin = this.SignedValue(tempString_Binary3.Substring(0, 3), 3);
            tempDouble_Iin = Math.Pow(2, tempDouble_Iin);

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "Psys", "Input Current[7:5]", tempDouble_Iin.ToString() + "A/bit"));

            tempInt = Convert.ToInt32(tempString_Binary3.Substring(3, 2), 2);
            // Bits [4:3] (two characters of the [4:2] field), read as binary, set the power step
            // as 4 × 2^n W/bit.
            tempDouble_Pin = 4 * Math.Pow(2, tempInt);

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "Psys", "Input Power[4:2]", tempDouble_Pin.ToString() + "W/bit"));


            reg = deviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("fw_svid2_pin_alert_th");
                    }
                );

            // The alert threshold uses the same [4:2] power table as the fullscale above, applied
            // to fw_svid2_pin_alert_th. tempDouble_Pin is overwritten here, so the per-bit step
            // shown just before is lost.
            switch (tempString_Binary3.Substring(3, 3))
            {
                case "000": tempDouble_Pin = 2; break;
                case "001": tempDouble_Pin = 4; break;
                case "010": tempDouble_Pin = 8; break;
                case "011": tempDouble_Pin = 16; break;
                case "100": tempDouble_Pin = 32; break;
                case "101": tempDouble_Pin = 64; break;
                case "110": tempDouble_Pin = 128; break;
                default: tempDouble_Pin = 256; break;
            }
            tempDouble_Pin = tempDouble_Pin * Convert.ToInt32(reg.RegValue.ToString());

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "Psys", "Input Power Alert Threshold (2Fh)", tempDouble_Pin.ToString() + "W"));


            reg = deviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("fw_svid2_capability");
                    }
                );
            // The eight capability characters are shown in order, from character 0 (bit 7) down to
            // character 7 (bit 0). A '1' reads as Supported and any other character as Not
            // supported.
            this.binaryString = Dec2Bin(Convert.ToInt32(reg.RegValue.ToString()), 8);

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "Psys", "Capability (06h)-Iout fraction of IccMax", (this.binaryString[0] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "Psys", "Capability (06h)-Temperature(17h)", (this.binaryString[1] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "Psys", "Capability (06h)-Input Power(1Bh)", (this.binaryString[2] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "Psys", "Capability (06h)-Input Voltage(1Ah)", (this.binaryString[3] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "Psys", "Capability (06h)-Input Current(19h)", (this.binaryString[4] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "Psys", "Capability (06h)-Output Power(18h)", (this.binaryString[5] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "Psys", "Capability (06h)-Output Voltage (16h)", (this.binaryString[6] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "Psys", "Capability (06h)-VR13+: Output Current(15h)", (this.binaryString[7] == '1') ? "Supported" : "Not supported"));

            reg = deviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("fw_svid2_vidomax_h_capa");
                    }
                );
            // Ext capability uses the same bit order, but two bits have their own wording.
            // Character 4 (bit 3) chooses 9-bit or 8-bit telemetry, and character 5 (bit 2) names
            // which register holds the input current limit: ICC_IN_MAX(20h) or HIGH_PWR(50h).
            this.binaryString = Dec2Bin(Convert.ToInt32(reg.RegValue.ToString()), 8);

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "Psys", "Ext Capability (09h)-Psys Warn/Crit Support", (this.binaryString[0] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "Psys", "Ext Capability (09h)-IMON Calibration", (this.binaryString[1] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "Psys", "Ext Capability (09h)-Des for Debug SVID logs", (this.binaryString[2] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "Psys", "Ext Capability (09h)-Des for Debug VR events log", (this.binaryString[3] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "Psys", "Ext Capability (09h)-High Precision Telemetry", (this.binaryString[4] == '1') ? "9-bit telemetry used" : "8-bit telemetry used"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "Psys", "Ext Capability (09h)-IccInMax_Utilized", (this.binaryString[5] == '1') ? "ICC_IN_MAX(20h)" : "HIGH_PWR(50h)"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "Psys", "Ext Capability (09h)-Reserved", (this.binaryString[6] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Psys Setup", "Psys", "Ext Capability (09h)-VIDo_max[8]", (this.binaryString[7] == '1') ? "Supported" : "Not supported"));

            #endregion

            #region LOOPA
            // VR13HC reads as Enabled only when svid0_vr13_hc_sup is 1 and bit 6 of
            // fw_svid0_slow_sr_sel_hc is also 1; either one alone gives Disabled.
            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("svid0_vr13_hc_sup")
                );

            temp = Convert.ToInt32(reg.RegValue);
            reg2 = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_slow_sr_sel_hc")
                );

            this.binaryString = Dec2Bin(Convert.ToInt32(reg2.RegValue.ToString()), 8);
            // Substring(1, 1) is the second character, bit 6, so Bin2Dec of it gives 0 or 1.
            tempInt = Bin2Dec(binaryString.Substring(1, 1));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Setup", "LoopA", "VR13HC Support", (temp == 1 && tempInt == 1) ? "Enabled" : "Disabled"));


            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_vin_fullscale_h")
                );
            reg2 = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_vin_fullscale_l")
                );

            // LoopA's input fullscale is again the plain sum of the high and low registers.
            tempDouble = (double)(reg.RegValue) + (double)(reg2.RegValue);
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopA", "VR14 Fullscale - Input Voltage (0Bh + 0Ch)", tempDouble.ToString("F3") + "V"));

            //Checker
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopA", "Input Voltage(0Bh+0Ch) (" + reg.RegName.ToString() + ")", tempDouble.ToString("F3") + "V", reg.RegName, reg.RegValueInt));
            // These two checker rows carry no expected value. They list the raw fullscale
            // registers ahead of the gain rows derived from them.
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopA", "Input Voltage(0Bh+0Ch) (" + reg2.RegName.ToString() + ")", tempDouble.ToString("F3") + "V", reg2.RegName, reg2.RegValueInt));

            // LoopA takes the log of the voltage itself, with no divisor as in the Psys block. For
            // 2.5 V, log2 is 1.32 and the exponent is -1. The fraction 2^-0.32 ≈ 0.8 gives
            // mantissa 3277, and 3277/4096 × 2^-1 ≈ 0.4, which is 1/2.5.
            tempDouble_range = -1 * Math.Truncate(Math.Log(tempDouble, 2));
            if (tempDouble_range >= 0)
            {
                tempInt_range = (int)Math.Round(tempDouble_range, 0) + 1;
            }
            else
            {
                tempInt_range = (int)Math.Round(tempDouble_range, 0);
            }

            tempInt_format = tempInt_range;
            tempDouble_range = Math.Pow(2, -(Math.Log(tempDouble, 2) + tempInt_range));

            tempInt_range = (int)Math.Round(tempDouble_range * 4096);

            if (tempInt_range > 4095)
            { tempInt_range = tempInt_range / 2; tempInt_format = tempInt_format + 1; }

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("tlm0_vin_hs_telem_gain_exp");
                }
            );
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopA", "Input Voltage(0Bh+0Ch) (" + reg.RegName.ToString() + ")", tempDouble.ToString("F3") + "V", reg.RegName, reg.RegValueInt, tempInt_format));

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("tlm0_vin_hs_telem_gain_man");
                }
            );
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopA", "Input Voltage(0Bh+0Ch) (" + reg.RegName.ToString() + ")", tempDouble.ToString("F3") + "V", reg.RegName, reg.RegValueInt, tempInt_range));

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopA", "VR14 Fullscale - Input Current (20h)", tempDouble_Imax_0.ToString() + "A"));

            // Input current gain from Imax_0. For 100 A, log2 is 6.64 and the exponent is -6. The
            // fraction 2^-0.64 ≈ 0.64 gives mantissa 2621, so 2621/4096 × 2^-6 ≈ 0.01, which is
            // 1/100.
            tempDouble_range = -1 * Math.Truncate(Math.Log(tempDouble_Imax_0, 2));
            if (tempDouble_range >= 0)
            {
                tempInt_range = (int)Math.Round(tempDouble_range, 0) + 1;
            }
            else
            {
                tempInt_range = (int)Math.Round(tempDouble_range, 0);
            }

            tempInt_format = tempInt_range;
            tempDouble_range = Math.Pow(2, -(Math.Log(tempDouble_Imax_0, 2) + tempInt_range));

            tempInt_range = (int)Math.Round(tempDouble_range * 4096);

            if (tempInt_range > 4095)
            { tempInt_range = tempInt_range / 2; tempInt_format = tempInt_format + 1; }

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("tlm0_iin_hs_telem_gain_exp");
                }
            );
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopA", "Input Current (20h) (" + reg.RegName.ToString() + ")", tempDouble_Imax_0.ToString() + "A", reg.RegName, reg.RegValueInt, tempInt_format));

            reg = deviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("tlm0_iin_hs_telem_gain_man");
                    }
                );
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopA", "Input Current (20h) (" + reg.RegName.ToString() + ")", tempDouble_Imax_0.ToString() + "A", reg.RegName, reg.RegValueInt, tempInt_range));

            reg = deviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("fw_svid0_pin_max");
                    }
                );
            // fw_svid0_pin_max is scaled by rail 0's [4:2] field. For high_pwr 0x4D the field is
            // 011, so 16 W per count, and a count of 20 gives 320 W.
            switch (tempString_Binary.Substring(3, 3))
            {
                case "000": tempDouble_Pin = 2; break;
                case "001": tempDouble_Pin = 4; break;
                case "010": tempDouble_Pin = 8; break;
                case "011": tempDouble_Pin = 16; break;
                case "100": tempDouble_Pin = 32; break;
                case "101": tempDouble_Pin = 64; break;
                case "110": tempDouble_Pin = 128; break;
                default: tempDouble_Pin = 256; break;
            }
            tempDouble_Pin = tempDouble_Pin * Convert.ToInt32(reg.RegValue.ToString());


            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopA", "VR14 Fullscale - Input Power (2Eh)", tempDouble_Pin.ToString() + "W"));

            //Checker
            tempDouble_range = -1 * Math.Truncate(Math.Log(tempDouble_Pin, 2));
            // For 320 W, log2 is 8.32 and the exponent is -8. The fraction 2^-0.32 ≈ 0.8 gives
            // mantissa 3277, so the pair encodes about 1/320.
            if (tempDouble_range >= 0)
            {
                tempInt_range = (int)Math.Round(tempDouble_range, 0) + 1;
            }
            else
            {
                tempInt_range = (int)Math.Round(tempDouble_range, 0);
            }

            tempInt_format = tempInt_range;
            tempDouble_range = Math.Pow(2, -(Math.Log(tempDouble_Pin, 2) + tempInt_range));

            tempInt_range = (int)Math.Round(tempDouble_range * 4096);

            if (tempInt_range > 4095)
            { tempInt_range = tempInt_range / 2; tempInt_format = tempInt_format + 1; }


            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("tlm0_pin_hs_telem_gain_exp");
                }
            );
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopA", "Input Power(2Eh) (" + reg.RegName.ToString() + ")", tempDouble_Pin.ToString() + "W", reg.RegName, reg.RegValueInt, tempInt_format));

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("tlm0_pin_hs_telem_gain_man");
                }
            );

            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopA", "Input Power(2Eh) (" + reg.RegName.ToString() + ")", tempDouble_Pin.ToString() + "W", reg.RegName, reg.RegValueInt, tempInt_range));

            // Output power defaults to 255 W. When the protocol text contains VR14 or IMVP9.2, it
            // is half the input fullscale, so 320 W in gives 160 W out. Contains is case-sensitive
            // and matches anywhere in the text.
            tempDouble_Pout = 255;

            if (lp0_protID.Contains("VR14") || lp0_protID.Contains("IMVP9.2"))
            {
                tempDouble_Pout = tempDouble_Pin / 2;
            }

            // With the default 255 W, log2 is 7.99 and the exponent is -7. The fraction 2^-0.994 ≈
            // 0.502 gives mantissa 2056, and 2056/4096 × 2^-7 ≈ 1/255.
            tempDouble_range = -1 * Math.Truncate(Math.Log(tempDouble_Pout, 2));
            if (tempDouble_range >= 0)
            {
                tempInt_range = (int)Math.Round(tempDouble_range, 0) + 1;
            }
            else
            {
                tempInt_range = (int)Math.Round(tempDouble_range, 0);
            }

            tempInt_format = tempInt_range;
            tempDouble_range = Math.Pow(2, -(Math.Log(tempDouble_Pout, 2) + tempInt_range));

            tempInt_range = (int)Math.Round(tempDouble_range * 4096);

            if (tempInt_range > 4095)
            { tempInt_range = tempInt_range / 2; tempInt_format = tempInt_format + 1; }



            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("tlm0_pout_hs_telem_gain_exp");
                }
            );
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopA", "Output Power (" + reg.RegName.ToString() + ")", tempDouble_Pout.ToString() + "W", reg.RegName, reg.RegValueInt, tempInt_format));


            reg = deviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("tlm0_pout_hs_telem_gain_man");
                    }
                );
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopA", "Output Power (" + reg.RegName.ToString() + ")", tempDouble_Pout.ToString() + "W", reg.RegName, reg.RegValueInt, tempInt_range));



            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_vout_fullscale_h")
                );
            reg2 = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_vout_fullscale_l")
                );

            // Output voltage fullscale is likewise the sum of the high and low registers, printed
            // to three decimals.
            tempDouble = (double)(reg.RegValue) + (double)(reg2.RegValue);
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopA", "Fullscale - Output Voltage(0Dh+0Eh)", tempDouble.ToString("F3") + "V"));


            // For 1.8 V, log2 is 0.85, so the negated truncation is -0. That passes the >= 0 test
            // and makes the exponent 1. The fraction 2^-1.85 ≈ 0.278 gives mantissa 1138, and
            // 1138/4096 × 2 ≈ 0.556, which is 1/1.8.
            tempDouble_range = -1 * Math.Truncate(Math.Log(tempDouble, 2));
            if (tempDouble_range >= 0)
            {
                tempInt_range = (int)Math.Round(tempDouble_range, 0) + 1;
            }
            else
            {
                tempInt_range = (int)Math.Round(tempDouble_range, 0);
            }

            tempInt_format = tempInt_range;
            tempDouble_range = Math.Pow(2, -(Math.Log(tempDouble, 2) + tempInt_range));

            tempInt_range = (int)Math.Round(tempDouble_range * 4096);

            if (tempInt_range > 4095)
            { tempInt_range = tempInt_range / 2; tempInt_format = tempInt_format + 1; }

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("tlm0_vout_hs_telem_gain_exp");
                }
            );

            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopA", "Output Voltage(0Dh+0Eh) (" + reg.RegName.ToString() + ")", tempDouble.ToString("F3") + "V", reg.RegName, reg.RegValueInt, tempInt_format));

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("tlm0_vout_hs_telem_gain_man");
                }
            );

            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopA", "Output Voltage (0Dh + 0Eh) (" + reg.RegName.ToString() + ")", tempDouble.ToString("F3") + "V", reg.RegName, reg.RegValueInt, tempInt_range));

            reg = deviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("fw_svid0_icc_max");
                    }
                );
            // The [1:0] field, characters 6 and 7, sets amps per count for fw_svid0_icc_max: 00 is
            // 1 A, 01 is 2 A, 10 is 4 A and 11, the default, is 8 A. For 0x4D the field is 01, so
            // an icc_max of 100 gives 200 A. This value stays in tempDouble_Iout and is shown
            // again in the (21h) row further down.
            switch (tempString_Binary.Substring(6, 2))
            {
                case "00": tempDouble_Iout = 1; break;
                case "01": tempDouble_Iout = 2; break;
                case "10": tempDouble_Iout = 4; break;
                default: tempDouble_Iout = 8; break;
            }
            tempDouble_Iout = tempDouble_Iout * Convert.ToInt32(reg.RegValue.ToString());

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopA", "VR14 Fullscale - Output Current (21h)", tempDouble_Iout.ToString() + "A"));

            //Checker
            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("pmb0_svid_imon_scale_pg_offset");
                }
            );
            // Iout2 divides the fullscale current by (1 - offset register), truncates the result
            // to whole amps and takes the reciprocal. With 200 A and an offset of 0 the divisor is
            // 1, so Iout2 is 1/200 = 0.005. Because of the int cast, a quotient below 1 becomes 0
            // and the reciprocal is infinite.
            tempDouble_Iout2 = 1.0 / (int)((double)tempDouble_Iout / (1 - Convert.ToInt32(reg.RegValue.ToString())));

            // The exponent starts from floor(log2). For 0.005 the floor is -8, and 0.005 / 2^-8 =
            // 1.28 is at least 1, so the exponent becomes -7. Since the floor leaves that ratio
            // between 1 and 2, the +1 branch is the usual one, and it puts Iout2 / 2^exponent
            // between 0.5 and 1.
            tempInt = (int)Math.Floor(Math.Log(tempDouble_Iout2, 2));
            tempDouble = Math.Pow(2, tempInt);
            tempDouble = tempDouble_Iout2 / tempDouble;

            if (tempDouble >= 1)
            {
                tempInt = tempInt + 1;
            }
            else if (tempDouble < 0.5)
            {
                tempInt = tempInt - 1;
            }

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("tlm0_iout_hs_telem_gain_exp");
                }
            );

            // The exponent row is added now because tempInt is overwritten with the mantissa on
            // the next line.
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopA", "Output Current(21h) (" + reg.RegName.ToString() + ")", tempDouble_Iout.ToString() + "A", reg.RegName, reg.RegValueInt, tempInt));

            // The mantissa is truncated, not rounded: 0.005 × 4096 / 2^-7 = 2621.44 becomes 2621.
            // With the exponent normalised as above it lies between 2048 and 4095, so no halving
            // step follows.
            tempInt = (int)(tempDouble_Iout2 * (4096 / Math.Pow(2, tempInt)));

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("tlm0_iout_hs_telem_gain_man");
                }
            );

            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopA", "Output Current(21h) (" + reg.RegName.ToString() + ")", tempDouble_Iout.ToString() + "A", reg.RegName, reg.RegValueInt, tempInt));

            // The scaling rows give per-bit steps from the same high_pwr fields: 2^n A/bit from
            // SignedValue of [7:5], a power step from two of the [4:2] characters, and 2^n A/bit
            // from [1:0].
            tempDouble_Iin = this.SignedValue(tempString_Binary.Substring(0, 3), 3);
            tempDouble_Iin = Math.Pow(2, tempDouble_Iin);

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopA", "VR14 Scaling (50h) - Input Current[7:5]", tempDouble_Iin.ToString() + "A/bit"));
            // Only characters 3 and 4 are parsed, in base 2. For 0x4D they are 01, giving 2 × 2^1
            // = 4 W/bit in and 2 W/bit out.
            tempInt = Convert.ToInt32(tempString_Binary.Substring(3, 2), 2);
            tempDouble_Pin = 2 * Math.Pow(2, tempInt);
            // The cast to int comes before the division, so the output step is integer half of the
            // input step.
            tempString = (int)tempDouble_Pin + "W/bit, " + (int)tempDouble_Pin / 2 + "W/bit";
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopA", "VR14 Scaling (50h) - Input, Output Power[4:2]", tempString));
            tempDouble_Pout = Bin2Dec(tempString_Binary.Substring(6, 2));
            tempDouble_Pout = Math.Pow(2, tempDouble_Pout);
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopA", "VR14 Scaling (50h) - Output Current[1:0]", tempDouble_Pout.ToString() + "A/bit"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_prod_id")
                );
            // Identification bytes are shown as uppercase hex padded to two digits with a trailing
            // h, so 10 shows as 0Ah. PadLeft only pads, so values of 256 or more keep all their
            // digits.
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Information Registers", "LoopA", "Identification - Product ID (01h)", (Convert.ToInt32(reg.RegValue.ToString()).ToString("X").PadLeft(2, '0')) + 'h'));

            reg = deviceRegisterValues.Find(
                x => x.RegName.Equals("fw_svid0_lot_code")
            );
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Information Registers", "LoopA", "Identification - Lot Code (04h)", (Convert.ToInt32(reg.RegValue.ToString()).ToString("X").PadLeft(2, '0')) + 'h'));

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("fw_svid0_cfg_file_id");
                }
            );
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Information Registers", "LoopA", "Identification - Config ID (1Eh)", (Convert.ToInt32(reg.RegValue.ToString()).ToString("X").PadLeft(2, '0')) + 'h'));

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("fw_svid0_ps4_exit_lat");
                }
            );
            this.binaryString = Dec2Bin(Convert.ToInt32(reg.RegValue.ToString()), 8);
            // Latency bytes are read as a mantissa and exponent: the low nibble is the mantissa
            // and the high nibble minus 4 is the power of two. 0x52 gives 2 × 2^(5 - 4) = 4 us,
            // and 0x2A gives 10 × 2^-2 = 2.5 us.
            tempDouble = Bin2Dec(this.binaryString.Substring(4, 4)) * Math.Pow(2, (Bin2Dec(this.binaryString.Substring(0, 4)) - 4));

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Information Registers", "LoopA", "PS4 Exit Latency (2Bh)", (Convert.ToInt32(reg.RegValue.ToString()).ToString("X").PadLeft(2, '0')) + "h (" + tempDouble + "us)"));

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("fw_svid0_ps3_exit_lat");
                }
            );
            this.binaryString = Dec2Bin(Convert.ToInt32(reg.RegValue.ToString()), 8);
            tempDouble = Bin2Dec(this.binaryString.Substring(4, 4)) * Math.Pow(2, (Bin2Dec(this.binaryString.Substring(0, 4)) - 4));

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Information Registers", "LoopA", "PS3 Exit Latency (2Ch)", (Convert.ToInt32(reg.RegValue.ToString()).ToString("X").PadLeft(2, '0')) + "h (" + tempDouble + "us)"));

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("fw_svid0_en_svid_rdy_t");
                }
            );
            this.binaryString = Dec2Bin(Convert.ToInt32(reg.RegValue.ToString()), 8);
            tempDouble = Bin2Dec(this.binaryString.Substring(4, 4)) * Math.Pow(2, (Bin2Dec(this.binaryString.Substring(0, 4)) - 4));

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Information Registers", "LoopA", "Enable to Ready Latency (2Dh))", (Convert.ToInt32(reg.RegValue.ToString()).ToString("X").PadLeft(2, '0')) + "h (" + tempDouble + "us)"));

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("fw_config_addr_pin_hsif0_address_offset");
                }
            );
            this.binaryString = Dec2Bin(Convert.ToInt32(reg.RegValue.ToString()), 8);
            // Only the low nibble of the address-offset register is kept as the base address,
            // shown as 0x plus two hex digits, so 0x13 shows as 0x03.
            tempDouble = Bin2Dec(this.binaryString.Substring(4, 4));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "Based SVID Address", "0x" + ((int)tempDouble).ToString("X").PadLeft(2, '0')));
            // The protocol ID row shows the caller's text unchanged; the same text selects the VID
            // conversions below.
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(05h) Protocol ID", lp0_protID));

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("fw_svid0_capability");
                }
            );
            this.binaryString = Dec2Bin(Convert.ToInt32(reg.RegValue.ToString()), 8);

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(06h) Capability-Iout fraction of IccMax", (this.binaryString[0] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(06h) Capability-Temperature(17h)", (this.binaryString[1] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(06h) Capability-Input Power(1Bh)", (this.binaryString[2] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(06h) Capability-Input Voltage(1Ah)", (this.binaryString[3] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(06h) Capability-Input Current(19h)", (this.binaryString[4] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(06h) Capability-Output Power(18h)", (this.binaryString[5] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(06h) Capability-Output Voltage (16h)", (this.binaryString[6] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(06h) Capability-VR13+: Output Current(15h)", (this.binaryString[7] == '1') ? "Supported" : "Not supported"));

            reg = deviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("fw_svid0_vidomax_h_capa");
                    }
                );
            this.binaryString = Dec2Bin(Convert.ToInt32(reg.RegValue.ToString()), 8);

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(09h) Ext Capability-Psys Warn/Crit Support", (this.binaryString[0] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(09h) Ext Capability-IMON Calibration", (this.binaryString[1] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(09h) Ext Capability-Des for Debug SVID logs", (this.binaryString[2] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(09h) Ext Capability-Des for Debug VR events log", (this.binaryString[3] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(09h) Ext Capability-High Precision Telemetry", (this.binaryString[4] == '1') ? "9-bit telemetry used" : "8-bit telemetry used"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(09h) Ext Capability-IccInMax_Utilized", (this.binaryString[5] == '1') ? "ICC_IN_MAX(20h)" : "HIGH_PWR(50h)"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(09h) Ext Capability-Reserved", (this.binaryString[6] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(09h) Ext Capability-VIDo_max[8]", (this.binaryString[7] == '1') ? "Supported" : "Not supported"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_vidomax_l")
                );
            reg2 = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_vidomax_h_capa")
                );
            // VIDo_max is nine bits: bit 0 of fw_svid0_vidomax_h_capa (its character 7) is put in
            // front of the eight bits of fw_svid0_vidomax_l. With that bit set and 0x2C in the low
            // register, the code is 256 + 44 = 300, shown as 12Ch.
            tempString = Dec2Bin(reg2.RegValueInt, 8);
            tempString = tempString[7] + Dec2Bin(reg.RegValueInt, 8);
            tempDouble = Bin2Dec(tempString);

            // Only four protocol strings, matched exactly, convert the code to volts. The 10 mV
            // tables give code × 0.01 + 0.49, so 300 becomes 3.490 V. The 5 mV tables give code ×
            // 0.005 + 0.245, so 300 becomes 1.745 V. Any other text shows a dash.
            switch (lp0_protID)
            {
                case "0x4 (VR13, 10mV VID table)":
                case "0xA (VR14, 10mV VID table)":
                    tempString = (tempDouble * 0.01 + 0.49).ToString("F3") + "V"; break;
                case "0x7 (VR13, 5mV VID table)":
                case "0x9 (VR14, 5mV VID table)":
                    tempString = (tempDouble * 0.005 + 0.245).ToString("F3") + "V"; break;
                default: tempString = "-"; break;
            }

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(09h[0]+0Ah) VIDo_max", ((int)tempDouble).ToString("X").PadLeft(3, '0') + "h (" + (tempString) + ")"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_vin_fullscale_h")
                );
            reg2 = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_vin_fullscale_l")
                );
            // The raw text shows the high and low registers as two hex digits each, high first, so
            // 0x01 and 0x90 read 0190h; the volts in brackets are still their sum.
            tempString = reg.RegValueInt.ToString("X").PadLeft(2, '0') + reg2.RegValueInt.ToString("X").PadLeft(2, '0') + "h";
            tempDouble = (double)(reg.RegValue) + (double)(reg2.RegValue);
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(0Bh+0Ch) VIN Fullscale", tempString + " (" + tempDouble.ToString("F3") + "V)"));

            reg = deviceRegisterValues.Find(
            x => x.RegName.Equals("fw_svid0_vout_fullscale_h")
            );
            reg2 = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_vout_fullscale_l")
                );
            tempString = reg.RegValueInt.ToString("X").PadLeft(2, '0') + reg2.RegValueInt.ToString("X").PadLeft(2, '0') + "h";
            tempDouble = (double)(reg.RegValue) + (double)(reg2.RegValue);
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(0Dh+0Eh) VOUT Fullscale", tempString + " (" + tempDouble.ToString("F3") + "V)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_allcall_act")
                );
            temp = Convert.ToInt32(reg.RegValue.ToString());
            // All-call setting: 0 is none, 1 is address 0xE, 2 is 0xF, and every other value shows
            // both addresses.
            switch (temp)
            {
                case 0: tempString = "No all call"; break;
                case 1: tempString = "0xE"; break;
                case 2: tempString = "0xF"; break;
                default: tempString = "0xE & 0xF"; break;
            }
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(0Fh) All Call Address", (reg.RegValueInt.ToString("X").PadLeft(2, '0')) + "h (" + tempString + ")"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_icc_in_max")
                );

            // ICC In Max is recomputed from the same [7:5] table and icc_in_max as
            // tempDouble_Imax_0, here shown next to the raw hex byte.
            switch (tempString_Binary.Substring(0, 3))
            {
                case "010": tempDouble = 4; break;
                case "001": tempDouble = 2; break;
                case "000": tempDouble = 1; break;
                case "011": tempDouble = 0.5; break;
                case "100": tempDouble = 0.25; break;
                case "101": tempDouble = 0.125; break;
                case "110": tempDouble = 0.0625; break;
                default: tempDouble = 0.03125; break;
            }
            tempDouble = tempDouble * Convert.ToInt32(reg.RegValue.ToString());

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(20h) ICC In Max", reg.RegValueInt.ToString("X").PadLeft(2, '0') + "h (" + tempDouble + "A)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_icc_max")
                );

            // A protocol text containing VR13 shows the raw icc_max count as amps. Otherwise
            // tempDouble_Iout still holds the scaled value from the telemetry block, because
            // nothing in between assigns it. Moving this row ahead of that block would change what
            // it shows.
            if (lp0_protID.Contains("VR13")) tempDouble_Iout = Convert.ToInt32(reg.RegValue.ToString());

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(21h) ICC Max", reg.RegValueInt.ToString("X").PadLeft(2, '0') + "h (" + tempDouble_Iout + "A)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_sr_fast")
                );
            tempInt = reg.RegValueInt;
            // The fast slew rate byte is shown unscaled in mV/us, so 0x14 reads 14h (20mV/us).
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(24h) Fast Slew Rate", reg.RegValueInt.ToString("X").PadLeft(2, '0') + "h (" + tempInt + "mV/us)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_vboot")
                );
            tempDouble = reg.RegValueInt;
            // Vboot uses the protocol's VID table, but a code of 0 stays 0 V. With code 0x33 (51),
            // the 10 mV tables give 1.000 V, the 5 mV tables give 0.500 V and IMVP9 gives 0.700 V.
            // A protocol not listed leaves the raw code in tempDouble, so it prints as that many
            // volts.
            switch (lp0_protID)
            {
                case "0x4 (VR13, 10mV VID table)":
                case "0xA (VR14, 10mV VID table)":
                    // The inner assignments are expressions whose value is the number assigned, so
                    // the outer assignment stores that same result.
                    tempDouble = (tempDouble == 0) ? tempDouble = 0 : tempDouble = tempDouble * 0.01 + 0.49; break;
                case "0x7 (VR13, 5mV VID table)":
                case "0x9 (VR14, 5mV VID table)":
                    tempDouble = (tempDouble == 0) ? tempDouble = 0 : tempDouble = tempDouble * 0.005 + 0.245; break;
                case "0x8 (IMVP9)":
                    tempDouble = (tempDouble == 0) ? tempDouble = 0 : tempDouble = tempDouble * 0.01 + 0.19; break;
            }
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(26h) Vboot", reg.RegValueInt.ToString("X").PadLeft(2, '0') + "h (" + (tempDouble).ToString("F3") + "V)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_vr_tolerance")
                );
            // Tolerance and temperature offset are shown as raw hex only, with no unit conversion.
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(27h) VR Tolerance", reg.RegValueInt.ToString("X").PadLeft(2, '0') + "h"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_t_offset")
                );
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(29h) Temperature Offset", reg.RegValueInt.ToString("X").PadLeft(2, '0') + "h"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_slow_sr_sel_hc")
                );
            this.binaryString = Dec2Bin(Convert.ToInt32(reg.RegValue.ToString()), 8);
            tempInt = Bin2Dec(this.binaryString.Substring(4, 4).PadLeft(3, '0'));

            // Characters 4 to 7 (bits 3 to 0) are tested in order and the first '1' wins. So 0x06
            // (00000110) reads 1/8 of SR-Fast, 0x0F reads 1/16, and with all four clear it reads
            // No change.
            if (this.binaryString[4] == '1')
            {
                tempString = "1/16 of SR-Fast";
            }
            else if (this.binaryString[5] == '1')
            {
                tempString = "1/8 of SR-Fast";
            }
            else if (this.binaryString[6] == '1')
            {
                tempString = "1/4 of SR-Fast";
            }
            else if (this.binaryString[7] == '1')
            {
                tempString = "1/2 of SR-Fast";
            }
            else
            {
                tempString = "No change";
            }

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(2Ah) Slow Slew Rate Select", reg.RegValueInt.ToString("X").PadLeft(2, '0') + "h (" + tempString + ")"));


            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_pin_max")
                );

            // VR13 protocols take pin_max at 2 W per count, so 0x64 (100) gives 200 W. Other
            // protocols use the [4:2] table, as in the telemetry block.
            if (lp0_protID.Contains("VR13")) tempDouble = Convert.ToInt32(reg.RegValue.ToString()) * 2;
            else
            {
                switch (tempString_Binary.Substring(3, 3))
                {
                    case "000": tempDouble = 2; break;
                    case "001": tempDouble = 4; break;
                    case "010": tempDouble = 8; break;
                    case "011": tempDouble = 16; break;
                    case "100": tempDouble = 32; break;
                    case "101": tempDouble = 64; break;
                    case "110": tempDouble = 128; break;
                    default: tempDouble = 256; break;
                }
                tempDouble = tempDouble * Convert.ToInt32(reg.RegValue.ToString());
            }

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(2Eh) PwrIn Max", reg.RegValueInt.ToString("X").PadLeft(2, '0') + "h(" + tempDouble + "W)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_pin_alert_th")
                );

            // The alert threshold follows the same VR13-or-table rule as PwrIn Max, applied to
            // fw_svid0_pin_alert_th.
            if (lp0_protID.Contains("VR13")) tempDouble = Convert.ToInt32(reg.RegValue.ToString()) * 2;
            else
            {
                switch (tempString_Binary.Substring(3, 3))
                {
                    case "000": tempDouble = 2; break;
                    case "001": tempDouble = 4; break;
                    case "010": tempDouble = 8; break;
                    case "011": tempDouble = 16; break;
                    case "100": tempDouble = 32; break;
                    case "101": tempDouble = 64; break;
                    case "110": tempDouble = 128; break;
                    default: tempDouble = 256; break;
                }
                tempDouble = tempDouble * Convert.ToInt32(reg.RegValue.ToString());
            }

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(2Fh) PwrIn Alert", reg.RegValueInt.ToString("X").PadLeft(2, '0') + "h(" + tempDouble + "W)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_vid_max")
                );
            // VID Max uses the same conversion as Vboot but prints the default double text instead
            // of three fixed decimals.
            tempDouble = reg.RegValueInt;
            switch (lp0_protID)
            {
                case "0x4 (VR13, 10mV VID table)":
                case "0xA (VR14, 10mV VID table)":
                    tempDouble = (tempDouble == 0) ? tempDouble = 0 : tempDouble = tempDouble * 0.01 + 0.49; break;
                case "0x7 (VR13, 5mV VID table)":
                case "0x9 (VR14, 5mV VID table)":
                    tempDouble = (tempDouble == 0) ? tempDouble = 0 : tempDouble = tempDouble * 0.005 + 0.245; break;
                case "0x8 (IMVP9)":
                    tempDouble = (tempDouble == 0) ? tempDouble = 0 : tempDouble = tempDouble * 0.01 + 0.19; break;
            }
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(30h) VID Max", reg.RegValueInt.ToString("X").PadLeft(2, '0') + "h(" + tempDouble + "V)"));

            // The whole fw_svid0_high_pwr byte is read as extra current at 2 A per count: 0x40
            // (64) gives 128 A, shown as 80h. These VR13HC rows are added for every protocol,
            // alongside the VR14 readings of the same registers further down.
            tempInt = Bin2Dec(tempString_Binary) * 2;

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(50h) VR13HC Additional IccMax", tempInt.ToString("X").PadLeft(2, '0') + "h (" + tempInt + "A)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_icc_max")
                );
            // The actual limit adds the raw icc_max count to that extra current: 128 + 100 = 228,
            // shown as E4h (228A).
            tempInt = tempInt + reg.RegValueInt;

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "VR13HC Actual IccMax", tempInt.ToString("X").PadLeft(2, '0') + "h (" + tempInt + "A)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_pwrstate_sup")
                );

            // fw_svid0_pwrstate_sup counts 4 W each as extra input power, and the next step adds
            // pin_max at 2 W per count. For counts of 10 and 100 that is 40 + 200 = 240 W.
            tempInt = reg.RegValueInt * 4;

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(51h) VR13HC Additional PwrInMax", tempInt.ToString("X").PadLeft(2, '0') + "h (" + tempInt + "W)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_pin_max")
                );
            tempInt = tempInt + (reg.RegValueInt * 2);

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "VR13HC Actual PwrIn Max", tempInt.ToString("X").PadLeft(2, '0') + "h (" + tempInt + "W)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_phshed_sup")
                );

            // The alert follows the same pattern: fw_svid0_phshed_sup at 4 W per count, then
            // pin_alert_th at 2 W per count added on top.
            tempInt = reg.RegValueInt * 4;

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(52h) VR13HC Additional PwrInAlert", tempInt.ToString("X").PadLeft(2, '0') + "h (" + tempInt + "W)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_pin_alert_th")
                );
            tempInt = tempInt + (reg.RegValueInt * 2);

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "VR13HC Actual PwrInAlert", tempInt.ToString("X").PadLeft(2, '0') + "h (" + tempInt + "W)"));

            // The [7:5] scale is listed again with its three binary characters; padding a
            // three-character field to three leaves it unchanged.
            tempDouble = SignedValue(tempString_Binary.Substring(0, 3), 3);
            tempString = tempString_Binary.Substring(0, 3).PadLeft(3, '0') + 'b';
            tempDouble = Math.Pow(2, tempDouble);

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(50h)[7:5] VR14 Input Current Scaling", tempString + " (" + tempDouble + "A/bit)"));

            tempInt = Convert.ToInt32(tempString_Binary.Substring(3, 2), 2);
            // In this listing the power step is 2 × 2^n, as in the telemetry section above.
            tempDouble = 2 * Math.Pow(2, tempInt);
            // Only two characters of the power field are shown, padded on the left to three, so 01
            // prints as 001b, followed by the input step and the half-size output step.
            tempString = tempString_Binary.Substring(3, 2).PadLeft(3, '0') + "b (" + (int)tempDouble + "W/bit, " + (int)tempDouble / 2 + "W/bit)";

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(50h)[4:2] VR14 Input/Output Power Scaling", tempString));

            tempDouble = Bin2Dec(tempString_Binary.Substring(6, 2));
            tempString = tempString_Binary.Substring(6, 2).PadLeft(2, '0') + 'b';
            tempDouble = Math.Pow(2, tempDouble);
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(50h)[1:0] VR14 Output Current Scaling", tempString + " (" + tempDouble + "A/bit)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_pwrstate_sup")
                );
            this.binaryString = Dec2Bin(reg.RegValueInt, 8);

            // fw_svid0_pwrstate_sup is read again here as VR14 fields: the high nibble is the
            // highest supported power state, and characters 4 to 7 flag PS4 down to PS1.
            tempInt = Bin2Dec(this.binaryString.Substring(0, 4));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(51h) VR14 Max Supported Power State", tempInt + ""));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(51h) VR14 PS4 State Support", (this.binaryString[4] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(51h) VR14 PS3 State Support", (this.binaryString[5] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(51h) VR14 PS2 State Support", (this.binaryString[6] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(51h) VR14 PS1 State Support", (this.binaryString[7] == '1') ? "Supported" : "Not supported"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_phshed_sup")
                );

            this.binaryString = Dec2Bin(reg.RegValueInt, 8);
            // Phase-shedding support reads only the low four bits, characters 4 to 7, in the order
            // PMBus, Disabled, Manual, Automatic.
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(52h) VR14 Phase-Shedding Support/PMBus", (this.binaryString[4] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(52h) VR14 Phase-Shedding Support/Disabled", (this.binaryString[5] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(52h) VR14 Phase-Shedding Support/Manual", (this.binaryString[6] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(52h) VR14 Phase-Shedding Support/Automatic", (this.binaryString[7] == '1') ? "Supported" : "Not supported"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_phshed_act")
                );
            this.binaryString = Dec2Bin(reg.RegValueInt, 8);

            // Bits [1:0] pick the active method: 0 is Auto, 1 Manual, 2 Disabled and 3 PMBus. The
            // upper six bits are not read.
            tempInt = Bin2Dec(this.binaryString.Substring(6, 2));

            if (tempInt == 0)
            {
                tempString = "Auto";
            }
            else if (tempInt == 1)
            {
                tempString = "Manual";
            }
            else if (tempInt == 2)
            {
                tempString = "Disabled";
            }
            else
            {
                tempString = "PMBus";
            }

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(53h) VR14 Active Phase Shedding Method", tempString));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_negvren_sup")
                );
            this.binaryString = Dec2Bin(reg.RegValueInt, 8);

            // Characters 0 to 3 and 5 to 7 each give one row; character 4 (bit 3) has no row.
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(54h) VR14 SVID Slew Rate Subsitution", (this.binaryString[0] == '1') ? "Enabled" : "Disabled"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(54h) VR14 SetVID 0V Slew Rate", (this.binaryString[1] == '1') ? "Decay" : "No change"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(54h) VR14 SetVID Fast Download Slew Rate", (this.binaryString[2] == '1') ? "Slow" : "No Change"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(54h) VR14 PMBus VR_EN Neg Edge Response", (this.binaryString[3] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(54h) VR14 Fast VR_EN Neg Edge Response", (this.binaryString[5] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(54h) VR14 Slow VR_EN Neg Edge Response", (this.binaryString[6] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(54h) VR14 Decay VR_EN Neg Edge Response", (this.binaryString[7] == '1') ? "Supported" : "Not supported"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid0_negvren_act")
                );
            this.binaryString = Dec2Bin(reg.RegValueInt, 8);

            // Bits [2:0] pick the response: 0 is Decay, 1 Slow, 2 Fast and 4 PMBus, while 3, 5, 6
            // and 7 show a dash.
            tempInt = Bin2Dec(this.binaryString.Substring(5, 3));

            if (tempInt == 0)
                tempString = "Decay";
            else if (tempInt == 1)
                tempString = "Slow";
            else if (tempInt == 2)
                tempString = "Fast";
            else if (tempInt == 4)
                tempString = "PMBus";
            else
                tempString = "-";


            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "(55h) VR14 VR_EN Negative Edge Response", tempString));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("svid0_vdac_high_en")
                );
            // Only a value of 1 reads as Enable; every other value reads as Disable.
            tempInt = Convert.ToInt32(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopA", "VID_DAC High Enable", (tempInt == 1) ? "Enable" : "Disable"));

            #endregion

            #region LOOPB
            // LoopB repeats LoopA's steps for rail 1, using the svid1, tlm1 and pmb1 registers,
            // tempString_Binary2, tempDouble_Imax_1 and lp1_protID. Every shared temporary is
            // reassigned in this region before it is read.
            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("svid1_vr13_hc_sup")
                );

            temp = Convert.ToInt32(reg.RegValue);
            reg2 = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_slow_sr_sel_hc")
                );

            this.binaryString = Dec2Bin(Convert.ToInt32(reg2.RegValue.ToString()), 8);
            // Enabled again needs both svid1_vr13_hc_sup equal to 1 and bit 6 of
            // fw_svid1_slow_sr_sel_hc set.
            tempInt = Bin2Dec(binaryString.Substring(1, 1));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Setup", "LoopB", "VR13HC Support", (temp == 1 && tempInt == 1) ? "Enabled" : "Disabled"));


            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_vin_fullscale_h")
                );
            reg2 = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_vin_fullscale_l")
                );

            // Rail 1's input fullscale is the plain sum of its high and low registers.
            tempDouble = (double)(reg.RegValue) + (double)(reg2.RegValue);
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopB", "VR14 Fullscale - Input Voltage (0Bh + 0Ch)", tempDouble.ToString("F3") + "V"));

            //Checker
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopB", "Input Voltage(0Bh+0Ch) (" + reg.RegName.ToString() + ")", tempDouble.ToString("F3") + "V", reg.RegName, reg.RegValueInt));
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopB", "Input Voltage(0Bh+0Ch) (" + reg2.RegName.ToString() + ")", tempDouble.ToString("F3") + "V", reg2.RegName, reg2.RegValueInt));

            // Rail 1 input voltage gain, same method as LoopA. For 5 V, log2 is 2.32 and the
            // exponent is -2. The fraction 2^-0.32 ≈ 0.8 gives mantissa 3277, which encodes 1/5.
            tempDouble_range = -1 * Math.Truncate(Math.Log(tempDouble, 2));
            if (tempDouble_range >= 0)
            {
                tempInt_range = (int)Math.Round(tempDouble_range, 0) + 1;
            }
            else
            {
                tempInt_range = (int)Math.Round(tempDouble_range, 0);
            }

            tempInt_format = tempInt_range;
            tempDouble_range = Math.Pow(2, -(Math.Log(tempDouble, 2) + tempInt_range));

            tempInt_range = (int)Math.Round(tempDouble_range * 4096);

            if (tempInt_range > 4095)
            { tempInt_range = tempInt_range / 2; tempInt_format = tempInt_format + 1; }

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("tlm1_vin_hs_telem_gain_exp");
                }
            );
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopB", "Input Voltage(0Bh+0Ch) (" + reg.RegName.ToString() + ")", tempDouble.ToString("F3") + "V", reg.RegName, reg.RegValueInt, tempInt_format));

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("tlm1_vin_hs_telem_gain_man");
                }
            );
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopB", "Input Voltage(0Bh+0Ch) (" + reg.RegName.ToString() + ")", tempDouble.ToString("F3") + "V", reg.RegName, reg.RegValueInt, tempInt_range));

            // Concatenating the double gives the same text as calling ToString, as in the Psys and
            // LoopA rows.
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopB", "VR14 Fullscale - Input Current (20h)", tempDouble_Imax_1 + "A"));

            // Input current gain from Imax_1. For 50 A, log2 is 5.64 and the exponent is -5. The
            // fraction 2^-0.64 ≈ 0.64 gives mantissa 2621, which encodes 1/50.
            tempDouble_range = -1 * Math.Truncate(Math.Log(tempDouble_Imax_1, 2));
            if (tempDouble_range >= 0)
            {
                tempInt_range = (int)Math.Round(tempDouble_range, 0) + 1;
            }
            else
            {
                tempInt_range = (int)Math.Round(tempDouble_range, 0);
            }

            tempInt_format = tempInt_range;
            tempDouble_range = Math.Pow(2, -(Math.Log(tempDouble_Imax_1, 2) + tempInt_range));

            tempInt_range = (int)Math.Round(tempDouble_range * 4096);

            if (tempInt_range > 4095)
            { tempInt_range = tempInt_range / 2; tempInt_format = tempInt_format + 1; }

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("tlm1_iin_hs_telem_gain_exp");
                }
            );
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopB", "Input Current (20h) (" + reg.RegName.ToString() + ")", tempDouble_Imax_1.ToString() + "A", reg.RegName, reg.RegValueInt, tempInt_format));

            reg = deviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("tlm1_iin_hs_telem_gain_man");
                    }
                );
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopB", "Input Current (20h) (" + reg.RegName.ToString() + ")", tempDouble_Imax_1.ToString() + "A", reg.RegName, reg.RegValueInt, tempInt_range));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_pin_max")
                );

            // Rail 1's [4:2] field and fw_svid1_pin_max give the input fullscale power. For
            // example, field 100 (32 W) with a count of 5 gives 160 W.
            switch (tempString_Binary2.Substring(3, 3))
            {
                case "000": tempDouble_Pin = 2; break;
                case "001": tempDouble_Pin = 4; break;
                case "010": tempDouble_Pin = 8; break;
                case "011": tempDouble_Pin = 16; break;
                case "100": tempDouble_Pin = 32; break;
                case "101": tempDouble_Pin = 64; break;
                case "110": tempDouble_Pin = 128; break;
                default: tempDouble_Pin = 256; break;
            }
            tempDouble_Pin = tempDouble_Pin * Convert.ToInt32(reg.RegValue.ToString());


            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopB", "VR14 Fullscale - Input Power (2Eh)", tempDouble_Pin + "W"));

            //Checker
            tempDouble_range = -1 * Math.Truncate(Math.Log(tempDouble_Pin, 2));
            // For 160 W, log2 is 7.32 and the exponent is -7. The fraction 0.8 gives mantissa
            // 3277, which encodes 1/160.
            if (tempDouble_range >= 0)
            {
                tempInt_range = (int)Math.Round(tempDouble_range, 0) + 1;
            }
            else
            {
                tempInt_range = (int)Math.Round(tempDouble_range, 0);
            }

            tempInt_format = tempInt_range;
            tempDouble_range = Math.Pow(2, -(Math.Log(tempDouble_Pin, 2) + tempInt_range));

            tempInt_range = (int)Math.Round(tempDouble_range * 4096);

            if (tempInt_range > 4095)
            { tempInt_range = tempInt_range / 2; tempInt_format = tempInt_format + 1; }

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("tlm1_pin_hs_telem_gain_exp");
                }
            );
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopB", "Input Power(2Eh) (" + reg.RegName.ToString() + ")", tempDouble_Pin.ToString() + "W", reg.RegName, reg.RegValueInt, tempInt_format));

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("tlm1_pin_hs_telem_gain_man");
                }
            );
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopB", "Input Power(2Eh) (" + reg.RegName.ToString() + ")", tempDouble_Pin.ToString() + "W", reg.RegName, reg.RegValueInt, tempInt_range));

            // Output power again defaults to 255 W unless lp1_protID contains VR14 or IMVP9.2. In
            // that case it is half the input fullscale just computed, so 160 W in gives 80 W.
            tempDouble_Pout = 255;

            if (lp1_protID.Contains("VR14") || lp1_protID.Contains("IMVP9.2"))
            {
                tempDouble_Pout = tempDouble_Pin / 2;
            }

            // For 80 W, log2 is 6.32 and the exponent is -6. The fraction 0.8 gives mantissa 3277,
            // which encodes 1/80.
            tempDouble_range = -1 * Math.Truncate(Math.Log(tempDouble_Pout, 2));
            if (tempDouble_range >= 0)
            {
                tempInt_range = (int)Math.Round(tempDouble_range, 0) + 1;
            }
            else
            {
                tempInt_range = (int)Math.Round(tempDouble_range, 0);
            }

            tempInt_format = tempInt_range;
            tempDouble_range = Math.Pow(2, -(Math.Log(tempDouble_Pout, 2) + tempInt_range));

            tempInt_range = (int)Math.Round(tempDouble_range * 4096);

            if (tempInt_range > 4095)
            { tempInt_range = tempInt_range / 2; tempInt_format = tempInt_format + 1; }

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("tlm1_pout_hs_telem_gain_exp");
                }
            );
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopB", "Ouput Power (" + reg.RegName.ToString() + ")", tempDouble_Pout.ToString() + "W", reg.RegName, reg.RegValueInt, tempInt_format));

            reg = deviceRegisterValues.Find(
                    delegate (RegisterInformation.Register x)
                    {
                        return x.RegName.Equals("tlm1_pout_hs_telem_gain_man");
                    }
                );
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopB", "Ouput Power\n (" + reg.RegName.ToString() + ")", tempDouble_Pout.ToString() + "W", reg.RegName, reg.RegValueInt, tempInt_range));



            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_vout_fullscale_h")
                );
            reg2 = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_vout_fullscale_l")
                );

            tempDouble = (double)(reg.RegValue) + (double)(reg2.RegValue);
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopB", "VR14 Fullscale - Output Voltage (0Dh + 0Eh)", tempDouble.ToString("F3") + "V"));


            // Rail 1 output voltage gain. A fullscale between 1 and 2 V, such as 1.5 V, takes the
            // -0 path to exponent 1. Then 2^-(0.585 + 1) ≈ 0.333 gives mantissa 1365, and
            // 1365/4096 × 2 ≈ 0.667, which is 1/1.5.
            tempDouble_range = -1 * Math.Truncate(Math.Log(tempDouble, 2));
            if (tempDouble_range >= 0)
            {
                tempInt_range = (int)Math.Round(tempDouble_range, 0) + 1;
            }
            else
            {
                tempInt_range = (int)Math.Round(tempDouble_range, 0);
            }

            tempInt_format = tempInt_range;
            tempDouble_range = Math.Pow(2, -(Math.Log(tempDouble, 2) + tempInt_range));

            tempInt_range = (int)Math.Round(tempDouble_range * 4096);

            if (tempInt_range > 4095)
            { tempInt_range = tempInt_range / 2; tempInt_format = tempInt_format + 1; }

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("tlm1_vout_hs_telem_gain_exp");
                }
            );
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopB", "Output Voltage(0Dh+0Eh) (" + reg.RegName.ToString() + ")", tempDouble.ToString("F3") + "V", reg.RegName, reg.RegValueInt, tempInt_format));

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("tlm1_vout_hs_telem_gain_man");
                }
            );
            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopB", "Output Voltage(0Dh+0Eh) (" + reg.RegName.ToString() + ")", tempDouble.ToString("F3") + "V", reg.RegName, reg.RegValueInt, tempInt_range));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_icc_max")
                );

            // Rail 1's [1:0] field scales fw_svid1_icc_max; 11, the default, gives 8 A per count,
            // so 30 counts are 240 A.
            switch (tempString_Binary2.Substring(6, 2))
            {
                case "00": tempDouble_Iout = 1; break;
                case "01": tempDouble_Iout = 2; break;
                case "10": tempDouble_Iout = 4; break;
                default: tempDouble_Iout = 8; break;
            }
            tempDouble_Iout = tempDouble_Iout * Convert.ToInt32(reg.RegValue.ToString());

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopB", "VR14 Fullscale - Output Current (21h)", tempDouble_Iout + "A"));

            //Checker
            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("pmb1_svid_imon_scale_pg_offset");
                }
            );

            // Same reciprocal as LoopA, using pmb1_svid_imon_scale_pg_offset. 240 A with an offset
            // of 0 gives 1/240 ≈ 0.004167. floor(log2) is -8, and the ratio to 2^-8 is 1.067, so
            // the exponent becomes -7.
            tempDouble_Iout2 = 1.0 / (int)((double)tempDouble_Iout / (1 - Convert.ToInt32(reg.RegValue.ToString())));
            tempInt = (int)Math.Floor(Math.Log(tempDouble_Iout2, 2));
            tempDouble = Math.Pow(2, tempInt);
            tempDouble = tempDouble_Iout2 / tempDouble;

            if (tempDouble >= 1)
            {
                tempInt = tempInt + 1;
            }
            else if (tempDouble < 0.5)
            {
                tempInt = tempInt - 1;
            }

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("tlm1_iout_hs_telem_gain_exp");
                }
            );

            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopB", "Output Current(21h) (" + reg.RegName.ToString() + ")", tempDouble_Iout.ToString() + "A", reg.RegName, reg.RegValueInt, tempInt));

            // Truncated mantissa: 0.0041667 × 4096 × 2^7 = 2184.5, stored as 2184. The exponent
            // row above is added first because tempInt is reused here.
            tempInt = (int)(tempDouble_Iout2 * (4096 / Math.Pow(2, tempInt)));

            reg = deviceRegisterValues.Find(
                delegate (RegisterInformation.Register x)
                {
                    return x.RegName.Equals("tlm1_iout_hs_telem_gain_man");
                }
            );

            dgFile_checker.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopB", "Output Current(21h) (" + reg.RegName.ToString() + ")", tempDouble_Iout.ToString() + "A", reg.RegName, reg.RegValueInt, tempInt));

            // Rail 1's current step is held in tempDouble, so tempDouble_Iin keeps the LoopA
            // value.
            tempDouble = this.SignedValue(tempString_Binary2.Substring(0, 3), 3);
            tempDouble = Math.Pow(2, tempDouble);

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopB", "VR14 Scaling (50h) - Input Current[7:5]", tempDouble.ToString() + "A/bit"));
            // Convert.ToInt32 with base 2 parses characters 3 and 4 as a two-bit number from 0 to
            // 3.
            tempInt = Convert.ToInt32(tempString_Binary2.Substring(3, 2), 2);
            // Loop B's telemetry row uses 2 × 2^n W/bit, as loop A's does.
            tempDouble_Pin = 2 * Math.Pow(2, tempInt);
            tempString = (int)tempDouble_Pin + "W/bit, " + (int)tempDouble_Pin / 2 + "W/bit";
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopB", "VR14 Scaling (50h) - Input, Output Power[4:2]", tempString));
            tempDouble_Pout = Bin2Dec(tempString_Binary2.Substring(6, 2));
            tempDouble_Pout = Math.Pow(2, tempDouble_Pout);

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Telemetry Setup", "LoopB", "VR14 Scaling (50h) - Output Current[1:0]", tempDouble_Pout.ToString() + "A/bit"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_prod_id")
                );
            // Same two-digit hex form with a trailing h as LoopA's identification rows.
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Information Registers", "LoopB", "Identification - Product ID (01h)", (Convert.ToInt32(reg.RegValue.ToString()).ToString("X").PadLeft(2, '0')) + 'h'));

            reg = deviceRegisterValues.Find(
                x => x.RegName.Equals("fw_svid1_lot_code")
            );
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Information Registers", "LoopB", "Identification - Lot Code (04h)", (Convert.ToInt32(reg.RegValue.ToString()).ToString("X").PadLeft(2, '0')) + 'h'));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_cfg_file_id")
                );
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Information Registers", "LoopB", "Identification - Config ID (1Eh)", (Convert.ToInt32(reg.RegValue.ToString()).ToString("X").PadLeft(2, '0')) + 'h'));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_ps4_exit_lat")
                );

            this.binaryString = Dec2Bin(Convert.ToInt32(reg.RegValue.ToString()), 8);
            // Same nibble decode as LoopA: 0x31 gives 1 × 2^(3 - 4) = 0.5 us.
            tempDouble = Bin2Dec(this.binaryString.Substring(4, 4)) * Math.Pow(2, (Bin2Dec(this.binaryString.Substring(0, 4)) - 4));

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Information Registers", "LoopB", "PS4 Exit Latency (2Bh)", (Convert.ToInt32(reg.RegValue.ToString()).ToString("X").PadLeft(2, '0')) + "h (" + tempDouble + "us)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_ps3_exit_lat")
                );
            this.binaryString = Dec2Bin(Convert.ToInt32(reg.RegValue.ToString()), 8);
            tempDouble = Bin2Dec(this.binaryString.Substring(4, 4)) * Math.Pow(2, (Bin2Dec(this.binaryString.Substring(0, 4)) - 4));

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Information Registers", "LoopB", "PS3 Exit Latency (2Ch)", (Convert.ToInt32(reg.RegValue.ToString()).ToString("X").PadLeft(2, '0')) + "h (" + tempDouble + "us)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_en_svid_rdy_t")
                );
            this.binaryString = Dec2Bin(Convert.ToInt32(reg.RegValue.ToString()), 8);
            tempDouble = Bin2Dec(this.binaryString.Substring(4, 4)) * Math.Pow(2, (Bin2Dec(this.binaryString.Substring(0, 4)) - 4));

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/Information Registers", "LoopB", "Enable to Ready Latency (2Dh))", (Convert.ToInt32(reg.RegValue.ToString()).ToString("X").PadLeft(2, '0')) + "h (" + tempDouble + "us)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_config_addr_pin_hsif1_address_offset")
                );
            this.binaryString = Dec2Bin(Convert.ToInt32(reg.RegValue.ToString()), 8);
            // The low nibble of the hsif1 address-offset register becomes LoopB's base address.
            tempDouble = Bin2Dec(this.binaryString.Substring(4, 4));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "Based SVID Address", "0x" + ((int)tempDouble).ToString("X").PadLeft(2, '0')));

            // The caller's lp1_protID text is shown unchanged and also selects LoopB's VID
            // conversions.
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(05h) Protocol ID", lp1_protID));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_capability")
                );
            this.binaryString = Dec2Bin(Convert.ToInt32(reg.RegValue.ToString()), 8);

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(06h) Capability-Iout fraction of IccMax", (this.binaryString[0] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(06h) Capability-Temperature(17h)", (this.binaryString[1] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(06h) Capability-Input Power(1Bh)", (this.binaryString[2] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(06h) Capability-Input Voltage(1Ah)", (this.binaryString[3] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(06h) Capability-Input Current(19h)", (this.binaryString[4] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(06h) Capability-Output Power(18h)", (this.binaryString[5] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(06h) Capability-Output Voltage (16h)", (this.binaryString[6] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(06h) Capability-VR13+: Output Current(15h)", (this.binaryString[7] == '1') ? "Supported" : "Not supported"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_vidomax_h_capa")
                );

            this.binaryString = Dec2Bin(Convert.ToInt32(reg.RegValue.ToString()), 8);

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(09h) Ext Capability-Psys Warn/Crit Support", (this.binaryString[0] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(09h) Ext Capability-IMON Calibration", (this.binaryString[1] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(09h) Ext Capability-Des for Debug SVID logs", (this.binaryString[2] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(09h) Ext Capability-Des for Debug VR events log", (this.binaryString[3] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(09h) Ext Capability-High Precision Telemetry", (this.binaryString[4] == '1') ? "9-bit telemetry used" : "8-bit telemetry used"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(09h) Ext Capability-IccInMax_Utilized", (this.binaryString[5] == '1') ? "ICC_IN_MAX(20h)" : "HIGH_PWR(50h)"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(09h) Ext Capability-Reserved", (this.binaryString[6] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(09h) Ext Capability-VIDo_max[8]", (this.binaryString[7] == '1') ? "Supported" : "Not supported"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_vidomax_l")
                );

            reg2 = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_vidomax_h_capa")
                );

            // Nine-bit VIDo_max for rail 1, built the same way. A set bit 0 with 0xFF in the low
            // register gives 511, shown as 1FFh.
            tempString = Dec2Bin(reg2.RegValueInt, 8);
            tempString = tempString[7] + Dec2Bin(reg.RegValueInt, 8);
            tempDouble = Bin2Dec(tempString);

            // With a code of 511, the 10 mV tables give 5.600 V and the 5 mV tables give 2.800 V;
            // other protocol text shows a dash.
            switch (lp1_protID)
            {
                case "0x4 (VR13, 10mV VID table)":
                case "0xA (VR14, 10mV VID table)":
                    tempString = (tempDouble * 0.01 + 0.49).ToString("F3") + "V"; break;
                case "0x7 (VR13, 5mV VID table)":
                case "0x9 (VR14, 5mV VID table)":
                    tempString = (tempDouble * 0.005 + 0.245).ToString("F3") + "V"; break;
                default: tempString = "-"; break;
            }

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(09h[0]+0Ah) VIDo_max", ((int)tempDouble).ToString("X").PadLeft(3, '0') + "h (" + (tempString) + ")"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_vin_fullscale_h")
                );
            reg2 = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_vin_fullscale_l")
                );
            // High register first, then low, each as two hex digits; the volts in brackets are
            // their sum.
            tempString = reg.RegValueInt.ToString("X").PadLeft(2, '0') + reg2.RegValueInt.ToString("X").PadLeft(2, '0') + "h";
            tempDouble = (double)(reg.RegValue) + (double)(reg2.RegValue);
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(0Bh+0Ch) VIN Fullscale", tempString + " (" + tempDouble.ToString("F3") + "V)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_vout_fullscale_h")
                );
            reg2 = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_vout_fullscale_l")
                );
            tempString = reg.RegValueInt.ToString("X").PadLeft(2, '0') + reg2.RegValueInt.ToString("X").PadLeft(2, '0') + "h";
            tempDouble = (double)(reg.RegValue) + (double)(reg2.RegValue);
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(0Dh+0Eh) VOUT Fullscale", tempString + " (" + tempDouble.ToString("F3") + "V)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_allcall_act")
                );
            temp = Convert.ToInt32(reg.RegValue.ToString());
            // Same all-call mapping: 0 none, 1 is 0xE, 2 is 0xF, and anything else both.
            switch (temp)
            {
                case 0: tempString = "No all call"; break;
                case 1: tempString = "0xE"; break;
                case 2: tempString = "0xF"; break;
                default: tempString = "0xE & 0xF"; break;
            }
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(0Fh) All Call Address", (reg.RegValueInt.ToString("X").PadLeft(2, '0')) + "h (" + tempString + ")"));



            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_icc_in_max")
                );
            // For LoopB, a VR13 protocol takes fw_svid1_icc_in_max as plain amps. Other protocols
            // scale it by rail 1's [7:5] table, giving the same number as tempDouble_Imax_1.
            if (lp1_protID.Contains("VR13"))
            {
                tempDouble = Convert.ToInt32(reg.RegValue.ToString());
            }
            else
            {
                switch (tempString_Binary2.Substring(0, 3))
                {
                    case "010": tempDouble = 4; break;
                    case "001": tempDouble = 2; break;
                    case "000": tempDouble = 1; break;
                    case "011": tempDouble = 0.5; break;
                    case "100": tempDouble = 0.25; break;
                    case "101": tempDouble = 0.125; break;
                    case "110": tempDouble = 0.0625; break;
                    default: tempDouble = 0.03125; break;
                }
                tempDouble = tempDouble * Convert.ToInt32(reg.RegValue.ToString());
            }
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(20h)ICC In Max", reg.RegValueInt.ToString("X").PadLeft(2, '0') + "h (" + tempDouble + "A)"));



            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_icc_max")
                );

            // A VR13 protocol replaces the scaled output current from the telemetry block with the
            // raw count; otherwise the value from the [1:0] field is shown.
            if (lp1_protID.Contains("VR13"))
                tempDouble_Iout = Convert.ToInt32(reg.RegValue.ToString());

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(21h) ICC Max", reg.RegValueInt.ToString("X").PadLeft(2, '0') + "h (" + tempDouble_Iout + "A)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_sr_fast")
                );
            tempInt = reg.RegValueInt;
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(24h) Fast Slew Rate", reg.RegValueInt.ToString("X").PadLeft(2, '0') + "h (" + tempInt + "mV/us)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_vboot")
                );
            // Same VID conversion keyed on lp1_protID. With code 0x64 (100), the 10 mV tables give
            // 1.490 V and IMVP9 gives 1.190 V, while 0 stays 0.
            tempDouble = reg.RegValueInt;
            switch (lp1_protID)
            {
                case "0x4 (VR13, 10mV VID table)":
                case "0xA (VR14, 10mV VID table)":
                    tempDouble = (tempDouble == 0) ? tempDouble = 0 : tempDouble = tempDouble * 0.01 + 0.49; break;
                case "0x7 (VR13, 5mV VID table)":
                case "0x9 (VR14, 5mV VID table)":
                    tempDouble = (tempDouble == 0) ? tempDouble = 0 : tempDouble = tempDouble * 0.005 + 0.245; break;
                case "0x8 (IMVP9)":
                    tempDouble = (tempDouble == 0) ? tempDouble = 0 : tempDouble = tempDouble * 0.01 + 0.19; break;
            }
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(26h) Vboot", reg.RegValueInt.ToString("X").PadLeft(2, '0') + "h (" + (tempDouble).ToString("F3") + "V)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_vr_tolerance")
                );
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(27h) VR Tolerance", reg.RegValueInt.ToString("X").PadLeft(2, '0') + "h"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_t_offset")
                );
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(29h) Temperature Offset", reg.RegValueInt.ToString("X").PadLeft(2, '0') + "h"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_slow_sr_sel_hc")
                );
            this.binaryString = Dec2Bin(Convert.ToInt32(reg.RegValue.ToString()), 8);
            // Same first-set-bit rule over characters 4 to 7 as LoopA, so 0x01 reads 1/2 of
            // SR-Fast.
            if (this.binaryString[4] == '1')
            {
                tempString = "1/16 of SR-Fast";
            }
            else if (this.binaryString[5] == '1')
            {
                tempString = "1/8 of SR-Fast";
            }
            else if (this.binaryString[6] == '1')
            {
                tempString = "1/4 of SR-Fast";
            }
            else if (this.binaryString[7] == '1')
            {
                tempString = "1/2 of SR-Fast";
            }
            else
            {
                tempString = "No change";
            }

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(2Ah) Slow Slew Rate Select", reg.RegValueInt.ToString("X").PadLeft(2, '0') + "h (" + tempString + ")"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_pin_max")
                );

            // VR13 uses 2 W per count; other protocols use rail 1's [4:2] table.
            if (lp1_protID.Contains("VR13")) tempDouble = Convert.ToInt32(reg.RegValue.ToString()) * 2;
            else
            {
                switch (tempString_Binary2.Substring(3, 3))
                {
                    case "000": tempDouble = 2; break;
                    case "001": tempDouble = 4; break;
                    case "010": tempDouble = 8; break;
                    case "011": tempDouble = 16; break;
                    case "100": tempDouble = 32; break;
                    case "101": tempDouble = 64; break;
                    case "110": tempDouble = 128; break;
                    default: tempDouble = 256; break;
                }
                tempDouble = tempDouble * Convert.ToInt32(reg.RegValue.ToString());
            }

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(2Eh)PwrIn Max", reg.RegValueInt.ToString("X").PadLeft(2, '0') + "h(" + tempDouble + "W)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_pin_alert_th")
                );

            if (lp1_protID.Contains("VR13")) tempDouble = Convert.ToInt32(reg.RegValue.ToString()) * 2;
            else
            {
                switch (tempString_Binary2.Substring(3, 3))
                {
                    case "000": tempDouble = 2; break;
                    case "001": tempDouble = 4; break;
                    case "010": tempDouble = 8; break;
                    case "011": tempDouble = 16; break;
                    case "100": tempDouble = 32; break;
                    case "101": tempDouble = 64; break;
                    case "110": tempDouble = 128; break;
                    default: tempDouble = 256; break;
                }
                tempDouble = tempDouble * Convert.ToInt32(reg.RegValue.ToString());
            }

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(2Fh) PwrIn Alert", reg.RegValueInt.ToString("X").PadLeft(2, '0') + "h(" + tempDouble + "W)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_vid_max")
                );
            // Same conversion as Vboot, printed with the default double text.
            tempDouble = reg.RegValueInt;
            switch (lp1_protID)
            {
                case "0x4 (VR13, 10mV VID table)":
                case "0xA (VR14, 10mV VID table)":
                    tempDouble = (tempDouble == 0) ? tempDouble = 0 : tempDouble = tempDouble * 0.01 + 0.49; break;
                case "0x7 (VR13, 5mV VID table)":
                case "0x9 (VR14, 5mV VID table)":
                    tempDouble = (tempDouble == 0) ? tempDouble = 0 : tempDouble = tempDouble * 0.005 + 0.245; break;
                case "0x8 (IMVP9)":
                    tempDouble = (tempDouble == 0) ? tempDouble = 0 : tempDouble = tempDouble * 0.01 + 0.19; break;
            }
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(30h) VID Max", reg.RegValueInt.ToString("X").PadLeft(2, '0') + "h(" + tempDouble + "V)"));

            // The whole fw_svid1_high_pwr byte counts as extra current at 2 A per count. 0xFF
            // gives 510, shown as 1FEh because padding never shortens the text.
            tempInt = Bin2Dec(tempString_Binary2) * 2;

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(50h) VR13HC Additional IccMax", tempInt.ToString("X").PadLeft(2, '0') + "h (" + tempInt + "A)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_icc_max")
                );
            // The raw fw_svid1_icc_max count is added to that extra current to give the actual
            // limit.
            tempInt = tempInt + reg.RegValueInt;

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "VR13HC Actual IccMax", tempInt.ToString("X").PadLeft(2, '0') + "h (" + tempInt + "A)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_pwrstate_sup")
                );

            // pwrstate_sup at 4 W per count plus pin_max at 2 W per count gives the actual PwrIn
            // Max; phshed_sup and pin_alert_th do the same for the alert.
            tempInt = reg.RegValueInt * 4;

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(51h) VR13HC Additional PwrInMax", tempInt.ToString("X").PadLeft(2, '0') + "h (" + tempInt + "W)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_pin_max")
                );
            tempInt = tempInt + (reg.RegValueInt * 2);

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "VR13HC Actual PwrIn Max", tempInt.ToString("X").PadLeft(2, '0') + "h (" + tempInt + "W)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_phshed_sup")
                );

            tempInt = reg.RegValueInt * 4;

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(52h) VR13HC Additional PwrInAlert", tempInt.ToString("X").PadLeft(2, '0') + "h (" + tempInt + "W)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_pin_alert_th")
                );
            tempInt = tempInt + (reg.RegValueInt * 2);

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "VR13HC Actual PwrInAlert", tempInt.ToString("X").PadLeft(2, '0') + "h (" + tempInt + "W)"));

            // The [7:5] exponent is shown with its binary characters and 2^n A/bit, as in LoopA.
            tempDouble = SignedValue(tempString_Binary2.Substring(0, 3), 3);
            tempString = tempString_Binary2.Substring(0, 3).PadLeft(3, '0') + 'b';
            tempDouble = Math.Pow(2, tempDouble);

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(50h)[7:5] VR14 Input Current Scaling", tempString + " (" + tempDouble + "A/bit)"));

            tempInt = Convert.ToInt32(tempString_Binary2.Substring(3, 2), 2);
            tempDouble = 2 * Math.Pow(2, tempInt);
            // Two power characters padded to three, then the input step and its integer half for
            // output.
            tempString = tempString_Binary2.Substring(3, 2).PadLeft(3, '0') + "b (" + (int)tempDouble + "W/bit, " + (int)tempDouble / 2 + "W/bit)";

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(50h)[4:2] VR14 Input/Output Power Scaling", tempString));

            tempDouble = Bin2Dec(tempString_Binary2.Substring(6, 2));
            tempString = tempString_Binary2.Substring(6, 2).PadLeft(2, '0') + 'b';
            tempDouble = Math.Pow(2, tempDouble);

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(50h)[1:0] VR14 Output Current Scaling", tempString + " (" + tempDouble + "A/bit)"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_pwrstate_sup")
                );
            // High nibble is the highest supported power state; characters 4 to 7 flag PS4 down to
            // PS1.
            this.binaryString = Dec2Bin(reg.RegValueInt, 8);

            tempInt = Bin2Dec(this.binaryString.Substring(0, 4));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(51h) VR14 Max Supported Power State", tempInt + ""));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(51h) VR14 PS4 State Support", (this.binaryString[4] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(51h) VR14 PS3 State Support", (this.binaryString[5] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(51h) VR14 PS2 State Support", (this.binaryString[6] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(51h) VR14 PS1 State Support", (this.binaryString[7] == '1') ? "Supported" : "Not supported"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_phshed_sup")
                );

            this.binaryString = Dec2Bin(reg.RegValueInt, 8);
            // Low four bits only, in the order PMBus, Disabled, Manual, Automatic.
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(52h) VR14 Phase-Shedding Support/PMBus", (this.binaryString[4] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(52h) VR14 Phase-Shedding Support/Disabled", (this.binaryString[5] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(52h) VR14 Phase-Shedding Support/Manual", (this.binaryString[6] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(52h) VR14 Phase-Shedding Support/Automatic", (this.binaryString[7] == '1') ? "Supported" : "Not supported"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_phshed_act")
                );
            this.binaryString = Dec2Bin(reg.RegValueInt, 8);

            // Bits [1:0] map to Auto, Manual, Disabled and PMBus for 0 to 3.
            tempInt = Bin2Dec(this.binaryString.Substring(6, 2));

            if (tempInt == 0)
            {
                tempString = "Auto";
            }
            else if (tempInt == 1)
            {
                tempString = "Manual";
            }
            else if (tempInt == 2)
            {
                tempString = "Disabled";
            }
            else
            {
                tempString = "PMBus";
            }

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(53h) VR14 Active Phase Shedding Method", tempString));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_negvren_sup")
                );
            this.binaryString = Dec2Bin(reg.RegValueInt, 8);

            // As in LoopA, character 4 (bit 3) has no row.
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(54h) VR14 SVID Slew Rate Subsitution", (this.binaryString[0] == '1') ? "Enabled" : "Disabled"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(54h) VR14 SetVID 0V Slew Rate", (this.binaryString[1] == '1') ? "Decay" : "No change"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(54h) VR14 SetVID Fast Download Slew Rate", (this.binaryString[2] == '1') ? "Slow" : "No Change"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(54h) VR14 PMBus VR_EN Neg Edge Response", (this.binaryString[3] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(54h) VR14 Fast VR_EN Neg Edge Response", (this.binaryString[5] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(54h) VR14 Slow VR_EN Neg Edge Response", (this.binaryString[6] == '1') ? "Supported" : "Not supported"));
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(54h) VR14 Decay VR_EN Neg Edge Response", (this.binaryString[7] == '1') ? "Supported" : "Not supported"));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("fw_svid1_negvren_act")
                );
            this.binaryString = Dec2Bin(reg.RegValueInt, 8);

            // Bits [2:0]: 0 Decay, 1 Slow, 2 Fast, 4 PMBus; any other value shows a dash.
            tempInt = Bin2Dec(this.binaryString.Substring(5, 3));

            if (tempInt == 0)
                tempString = "Decay";
            else if (tempInt == 1)
                tempString = "Slow";
            else if (tempInt == 2)
                tempString = "Fast";
            else if (tempInt == 4)
                tempString = "PMBus";
            else
                tempString = "-";

            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "(55h) VR14 VR_EN Negative Edge Response", tempString));

            reg = deviceRegisterValues.Find(
                    x => x.RegName.Equals("svid1_vdac_high_en")
                );
            // Only 1 reads as Enable.
            tempInt = Convert.ToInt32(reg.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Intel SVID Settings/All SVID Registers", "LoopB", "VID_DAC High Enable", (tempInt == 1) ? "Enable" : "Disable"));
            #endregion
        }
    }
}
