/*
 * Turns raw register values of a two-loop device into labelled display rows for three settings
 * groups: PMBus address control, on/off settings, and power state with phase control. Each method
 * looks registers up by exact name, decodes each value by bit slicing, fixed scaling or
 * LinearFormat, and appends a DataGridValue with a group, a loop tag (All, LoopA, LoopB) and a
 * label to dgFile. The address method also appends one entry to dgFile_checker. The class fields
 * binaryString and tempDouble are shared with the rest of the partial class. Each method assigns
 * those fields before reading them, so the three can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dialogs
{
    partial class DialogClass
    {
        /// <summary>
        /// Looks registers up in DeviceRegisterValues, not in the deviceRegisterValues argument,
        /// and only appends: three display rows go to dgFile and one comparison entry goes to
        /// dgFile_checker.
        /// </summary>
        public void PMBusAddressControlDialog(string deviceType, List<RegisterInformation.Register> deviceRegisterValues, List<MiscClass.DataGridValue> dgFile, List<MiscClass.DataGridValue> dgFile_checker)
        {
            // Bit 7 of this register is a status bit for pmbus_address, should be ignored for comparison.
            RegisterInformation.Register temp = DeviceRegisterValues.Find(x => x.RegName.Equals("fw_config_addr_pin_pmbus_address_offset"));
            // The 8-character string is indexed so that position 0 is the status bit the comment
            // above names, and positions 1 to 7 hold the address.
            string binary = Dec2Bin(temp.RegValueInt, 8);
            // Dropping character 0 and converting the other seven gives the base address. For
            // example, the string 10011010 gives 0011010, which is 26.
            int pmbusbase = Bin2Dec(binary.Substring(1, 7));

            // Formats the base as two upper-case hex digits with a 0x prefix. For example, 26
            // shows as 0x1A and 5 shows as 0x05.
            dgFile.Add(new MiscClass.DataGridValue("PMBus Address Control", "All", "PMBus Base Address (Hex)", "0x" + pmbusbase.ToString("X").PadLeft(2, '0')));


            // The same leading character is read again here. A '1' shows OFF and anything else
            // shows ENABLED, so 10011010 shows OFF.
            dgFile.Add(new MiscClass.DataGridValue("PMBus Address Control", "All", "Resistor Offset Enable", binary[0] == '1' ? "OFF" : "ENABLED"));

            // Bit 7 of this register is a status bit for vid_resolution, should be ignored for comparison
            temp = DeviceRegisterValues.Find(x => x.RegName.Equals("fw_config_addr_pin_xv"));
            binary = Dec2Bin(temp.RegValueInt, 8);
            // Only the leading character of this register is used. A '1' means a stride of +1,
            // otherwise +2.
            dgFile.Add(new MiscClass.DataGridValue("PMBus Address Control", "All", "Offset Stride", binary[0] == '1' ? "+1" : "+2"));

            temp = DeviceRegisterValues.Find(x => x.RegName.Equals("fw_config_vid_resolution_7"));
            // The integer value of fw_config_vid_resolution_7 decides the expected value in the
            // checker entry below.
            int checkervalue = temp.RegValueInt;

            temp = DeviceRegisterValues.Find(x => x.RegName.Equals("fw_config_addr_pin_xv[7]"));
            int val = temp.RegValueInt;
            // The last argument is the register's own value when checkervalue is 1, and 1 for any
            // other checkervalue. The checker entry's expectation therefore tracks the register
            // only in that case.
            dgFile_checker.Add(new MiscClass.DataGridValue("", "", "fw_config_addr_pin_xv[7]", val.ToString(), temp.RegName, val, checkervalue == 1 ? val : 1));
        }

        /// <summary>
        /// Fills LoopA rows from pmb0_ registers and then LoopB rows from pmb1_ registers. Shared
        /// fw_config_ registers are shown under both loops. The int parameters are passed by value,
        /// so assigning to them changes nothing for the caller.
        /// </summary>
        public void OnOffSettingsDialog(string deviceType, List<RegisterInformation.Register> deviceRegisterValues, List<MiscClass.DataGridValue> dgFile, List<MiscClass.DataGridValue> dgFile_checker, int lp0_vout_mode, int lp1_vout_mode, string lp0_opMode, string lp1_opMode)
        {
            // 0
            RegisterInformation.Register temp = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vout_mode"));
            string tempString;
            int tempInt;
            binaryString = string.Join(string.Empty, temp.RegValueInt.ToString("X").PadLeft(1, '0').Select(c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));
            // RegValue is parsed as text, so a non-integer value throws FormatException.
            // Multiplying by 2048 (2^11) moves the mode value up past bit 10. For example, 27
            // becomes 55296, which is 0xD800.
            tempInt = Convert.ToInt32(temp.RegValue.ToString()) * 2048;  // using formula from pmb_util_write
            // The mode value is kept only in this local parameter copy and is added to the raw
            // power-good registers below.
            lp0_vout_mode = tempInt;

                temp = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_power_good_on"));
                // Adds the shifted mode to the raw register. For example, raw 0x0266 plus 0xD800
                // gives 0xDA66, which is then handed to LinearFormat as hex text.
                tempDouble = Convert.ToDouble(temp.RegValueInt.ToString()) + lp0_vout_mode;
                // The sum goes through a double and a string back to an int so it can be written
                // as upper-case hex without a prefix, which is the form LinearFormat is called
                // with throughout.
                tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
                tempDouble = LinearFormat(tempString);
                dgFile.Add(new MiscClass.DataGridValue("On/Off Settings", "LoopA", "Power Good On", tempDouble.ToString("F3") + "V"));

                temp = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_power_good_off"));
                tempDouble = Convert.ToDouble(temp.RegValueInt.ToString()) + lp0_vout_mode;
                tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
                tempDouble = LinearFormat(tempString);
                dgFile.Add(new MiscClass.DataGridValue("On/Off Settings", "LoopA", "Power Good Off", tempDouble.ToString("F3") + "V"));

            temp = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_ton_delay"));
            // Timing and Vin registers are passed to LinearFormat as their raw hex text, with no
            // mode value added, unlike the power-good rows above.
            tempString = temp.RegValueInt.ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new MiscClass.DataGridValue("On/Off Settings", "LoopA", "Turn On Delay", tempDouble.ToString("F2") + "ms"));

            temp = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_toff_delay"));
            tempString = temp.RegValueInt.ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new MiscClass.DataGridValue("On/Off Settings", "LoopA", "Turn Off Delay", tempDouble.ToString("F3") + "ms"));

                temp = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_ton_rise"));
                tempString = temp.RegValueInt.ToString("X");
                tempDouble = LinearFormat(tempString);
                dgFile.Add(new MiscClass.DataGridValue("On/Off Settings", "LoopA", "Turn On Rise Time", tempDouble.ToString("F3") + "ms"));

                temp = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_toff_fall"));
                tempString = temp.RegValueInt.ToString("X");
                tempDouble = LinearFormat(tempString);
                dgFile.Add(new MiscClass.DataGridValue("On/Off Settings", "LoopA", "Turn Off Fall Time", tempDouble.ToString("F3") + "ms"));

            temp = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_ton_delay_trim"));
            // The trim register is scaled by a fixed 0.01 per count. For example, 25 shows as
            // 0.250.
            tempDouble = temp.RegValueInt * 0.01;
            dgFile.Add(new MiscClass.DataGridValue("On/Off Settings", "LoopA", "Firmware Ton Delay Decrease", tempDouble.ToString("F3")));

            temp = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_toff_delay_trim"));
            tempDouble = temp.RegValueInt * 0.01;
            dgFile.Add(new MiscClass.DataGridValue("On/Off Settings", "LoopA", "Firmware Toff Delay Decrease", tempDouble.ToString("F3")));

            temp = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vin_on"));
            tempString = temp.RegValueInt.ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new MiscClass.DataGridValue("On/Off Settings", "LoopA", "Vin On", tempDouble.ToString("F3") + "V"));

            temp = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vin_off"));
            tempString = temp.RegValueInt.ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new MiscClass.DataGridValue("On/Off Settings", "LoopA", "Vin Off", tempDouble.ToString("F3") + "V"));

            temp = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_vaux_on_threshold"));
            // For example, a threshold of 80 counts shows as 5.000V.
            tempDouble = temp.RegValueInt * 0.0625; // decimalized vx_on_off_res, shortened to 0.0625
            dgFile.Add(new MiscClass.DataGridValue("On/Off Settings", "LoopA", "Vaux On", tempDouble.ToString("F3") + "V"));

            temp = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_vaux_uv_threshold"));
            tempDouble = temp.RegValueInt * 0.0625; // decimalized vx_on_off_res, shortened to 0.0625
            dgFile.Add(new MiscClass.DataGridValue("On/Off Settings", "LoopA", "Vaux Off", tempDouble.ToString("F3") + "V"));


            // 1
            temp = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vout_mode"));
            binaryString = string.Join(string.Empty, temp.RegValueInt.ToString("X").PadLeft(1, '0').Select(c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));
            // The LoopB block repeats the LoopA decoding with the pmb1_ registers. The shifted
            // pmb1_vout_mode value is stored in the same lp0_vout_mode local, so the LoopB
            // power-good sums below use it.
            tempInt = Convert.ToInt32(temp.RegValue.ToString()) * 2048;  // using formula from pmb_util_write
            lp0_vout_mode = tempInt;

                temp = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_power_good_on"));
                tempDouble = Convert.ToDouble(temp.RegValueInt.ToString()) + lp0_vout_mode;
                tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
                tempDouble = LinearFormat(tempString);
                dgFile.Add(new MiscClass.DataGridValue("On/Off Settings", "LoopB", "Power Good On", tempDouble.ToString("F3") + "V"));

                temp = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_power_good_off"));
                tempDouble = Convert.ToDouble(temp.RegValueInt.ToString()) + lp0_vout_mode;
                tempString = Convert.ToInt32(tempDouble.ToString()).ToString("X");
                tempDouble = LinearFormat(tempString);
                dgFile.Add(new MiscClass.DataGridValue("On/Off Settings", "LoopB", "Power Good Off", tempDouble.ToString("F3") + "V"));

            temp = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_ton_delay"));
            tempString = temp.RegValueInt.ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new MiscClass.DataGridValue("On/Off Settings", "LoopB", "Turn On Delay", tempDouble.ToString("F3") + "ms"));

            temp = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_toff_delay"));
            tempString = temp.RegValueInt.ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new MiscClass.DataGridValue("On/Off Settings", "LoopB", "Turn Off Delay", tempDouble.ToString("F3") + "ms"));

                temp = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_ton_rise"));
                tempString = temp.RegValueInt.ToString("X");
                tempDouble = LinearFormat(tempString);
                dgFile.Add(new MiscClass.DataGridValue("On/Off Settings", "LoopB", "Turn On Rise Time", tempDouble.ToString("F3") + "ms"));

                temp = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_toff_fall"));
                tempString = temp.RegValueInt.ToString("X");
                tempDouble = LinearFormat(tempString);
                dgFile.Add(new MiscClass.DataGridValue("On/Off Settings", "LoopB", "Turn Off Fall Time", tempDouble.ToString("F3") + "ms"));

            // These trim registers have no loop prefix, so the LoopB rows repeat the LoopA values.
            temp = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_ton_delay_trim"));
            tempDouble = temp.RegValueInt * 0.01;
            dgFile.Add(new MiscClass.DataGridValue("On/Off Settings", "LoopB", "Firmware Ton Delay Decrease", tempDouble.ToString("F3")));

            temp = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_toff_delay_trim"));
            tempDouble = temp.RegValueInt * 0.01;
            dgFile.Add(new MiscClass.DataGridValue("On/Off Settings", "LoopB", "Firmware Toff Delay Decrease", tempDouble.ToString("F3")));

            temp = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vin_on"));
            tempString = temp.RegValueInt.ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new MiscClass.DataGridValue("On/Off Settings", "LoopB", "Vin On", tempDouble.ToString("F3") + "V"));

            temp = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vin_off"));
            tempString = temp.RegValueInt.ToString("X");
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new MiscClass.DataGridValue("On/Off Settings", "LoopB", "Vin Off", tempDouble.ToString("F3") + "V"));

            // Same shared Vaux registers as LoopA, so LoopB shows identical thresholds.
            temp = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_vaux_on_threshold"));
            tempDouble = temp.RegValueInt * 0.0625; // decimalized vx_on_off_res, shortened to 0.0625
            dgFile.Add(new MiscClass.DataGridValue("On/Off Settings", "LoopB", "Vaux On", tempDouble.ToString("F3") + "V"));

            temp = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_vaux_uv_threshold"));
            tempDouble = temp.RegValueInt * 0.0625; // decimalized vx_on_off_res, shortened to 0.0625
            dgFile.Add(new MiscClass.DataGridValue("On/Off Settings", "LoopB", "Vaux Off", tempDouble.ToString("F3") + "V"));
        }

        /// <summary>
        /// Produces LoopA then LoopB rows: phase control method, power mode, PS1 flag, add/drop
        /// hysteresis and cumulative phase thresholds. It ends with diode-emulation rows for both
        /// loops. Registers are read by exact name, and a missing one throws on access.
        /// </summary>
        public void PowerStatePhaseControlSettingsDialog(string deviceType, List<RegisterInformation.Register> deviceRegisterValues, List<MiscClass.DataGridValue> dgFile, List<MiscClass.DataGridValue> dgFile_checker, int lp0_nphmax, int lp1_nphmax)
        {
            // 0
            RegisterInformation.Register temp = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_add_drop_hysteresis"));
            string tempString;
            // Contains is case-sensitive, so any deviceType containing "SVI" skips the phase
            // control method row for LoopA.
            if (!deviceType.Contains("SVI"))
            {
                temp = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svid0_phshed_act"));
                binaryString = Dec2Bin(temp.RegValueInt, 8);
                // Keeps the last two characters of the 8-character string. All four two-bit
                // patterns are covered, so tempString is always set here.
                binaryString = binaryString.Substring(6, 2);
                if (binaryString == "00")
                {
                    tempString = "Auto";
                }
                else if (binaryString == "01")
                {
                    tempString = "Manual";
                }
                else if (binaryString == "10")
                {
                    tempString = "Off";
                }
                else // "11"
                {
                    tempString = "PMBus";
                }
                dgFile.Add(new MiscClass.DataGridValue("PowerState & PhaseControl Settings/Dynamic Phase Control", "LoopA", "Phase Control Method", tempString));
            }


            temp = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_power_mode"));
            binaryString = Dec2Bin(temp.RegValueInt, 8);
            // Keeps the last three characters. The patterns 001 and 010 are not listed and fall
            // through to "-". Both 011 and 110 show "All Phases On".
            binaryString = binaryString.Substring(5, 3);
            if (binaryString == "000")
            {
                tempString = "Auto Phasing";
            }
            else if (binaryString == "011")
            {
                tempString = "All Phases On";
            }
            else if (binaryString == "100")
            {
                tempString = "Alternative Phase Count";
            }
            else if (binaryString == "101")
            {
                tempString = "One Phase with PFM";
            }
            else if (binaryString == "110")
            {
                tempString = "All Phases On";
            }
            else if (binaryString == "111")
            {
                tempString = "Low Power Mode (All phases off)";
            }
            else
            {
                tempString = "-";
            }
            dgFile.Add(new MiscClass.DataGridValue("PowerState & PhaseControl Settings/Dynamic Phase Control", "LoopA", "POWER MODE", tempString));

            binaryString = Dec2Bin(temp.RegValueInt, 8); // Needs to be re-assigned, the code above appears to scramble binaryString for PS1 Phase Number Select
            // Position 4 is the character just above the three mode characters used for POWER
            // MODE.
            dgFile.Add(new MiscClass.DataGridValue("PowerState & PhaseControl Settings/Dynamic Phase Control", "LoopA", "PS1 Phase Number Select", binaryString[4] == '1' ? "Yes" : "No"));

            int tempInt;
            // 0
            temp = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_add_drop_hysteresis"));
            tempInt = Convert.ToInt32(temp.RegValue.ToString());
            // Any nonzero value shows 10A; only 0 shows 6A.
            dgFile.Add(new MiscClass.DataGridValue("PowerState & PhaseControl Settings/Dynamic Phase Control", "LoopA", "Hysteresis for Phase Add/Drop", tempInt == 0 ? "6A" : "10A"));

            temp = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_phase1_thresh"));
            tempInt = Convert.ToInt32(temp.RegValue.ToString());

            temp = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_phase1_thresh"));
            tempInt = Convert.ToInt32(temp.RegValue.ToString());
            
            int tcurrent = 0;
            // The Phase Delta row shows mod0_phase1_thresh on its own. It is not added into
            // tcurrent, which starts at 0.
            dgFile.Add(new MiscClass.DataGridValue("PowerState & PhaseControl Settings/Dynamic Phase Control", "LoopA", "Phase Delta", tempInt.ToString() + "A"));
            // Reads mod0_phase3_thresh through mod0_phase8_thresh and labels them PH(2) to PH(7)
            // with i - 1. Each row shows the running total. For example, thresholds of 10 each
            // give 10A, 20A and so on up to 60A.
            for (int i = 3; i < 9; i++) // Load phases are mod0_phaseX_thresh, fill out current thresholds for them
            {
                temp = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_phase" + i + "_thresh"));
                tempInt = Convert.ToInt32(temp.RegValue.ToString());
                tcurrent = tcurrent + tempInt;
                dgFile.Add(new MiscClass.DataGridValue("PowerState & PhaseControl Settings/Dynamic Phase Control", "LoopA", "PH(" + (i - 1) + ") add/drop", tcurrent.ToString() + "A"));
            }
            // The same case-sensitive SVI check controls the LoopB phase control method row.
            if (!deviceType.Contains("SVI"))
            {
                temp = deviceRegisterValues.Find(x => x.RegName.Equals("fw_svid1_phshed_act"));
                binaryString = Dec2Bin(temp.RegValueInt, 8);
                binaryString = binaryString.Substring(6, 2);
                if (binaryString == "00")
                {
                    tempString = "Auto";
                }
                else if (binaryString == "01")
                {
                    tempString = "Manual";
                }
                else if (binaryString == "10")
                {
                    tempString = "Off";
                }
                else // "11"
                {
                    tempString = "PMBus";
                }
                dgFile.Add(new MiscClass.DataGridValue("PowerState & PhaseControl Settings/Dynamic Phase Control", "LoopB", "Phase Control Method", tempString));
            }

            // 1
            temp = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_power_mode"));
            // LoopB power mode uses the same three-character table as LoopA, with pmb1_power_mode.
            binaryString = Dec2Bin(temp.RegValueInt, 8);
            binaryString = binaryString.Substring(5, 3);
            if (binaryString == "000")
            {
                tempString = "Auto Phasing";
            }
            else if (binaryString == "011")
            {
                tempString = "All Phases On";
            }
            else if (binaryString == "100")
            {
                tempString = "Alternative Phase Count";
            }
            else if (binaryString == "101")
            {
                tempString = "One Phase with PFM";
            }
            else if (binaryString == "110")
            {
                tempString = "All Phases On";
            }
            else if (binaryString == "111")
            {
                tempString = "Low Power Mode (All phases off)";
            }
            else
            {
                tempString = "-";
            }
            dgFile.Add(new MiscClass.DataGridValue("PowerState & PhaseControl Settings/Dynamic Phase Control", "LoopB", "POWER MODE", tempString));

            // Rebuilt from the full register value because binaryString was cut down to three
            // characters above.
            binaryString = Dec2Bin(temp.RegValueInt, 8); // Needs to be re-assigned, the code above appears to scramble binaryString for PS1 Phase Number Select
            dgFile.Add(new MiscClass.DataGridValue("PowerState & PhaseControl Settings/Dynamic Phase Control", "LoopB", "PS1 Phase Number Select", binaryString[4] == '1' ? "Yes" : "No"));

            // 1
            temp = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_add_drop_hysteresis"));
            tempInt = Convert.ToInt32(temp.RegValue.ToString());
            // The same rule as LoopA: 0 shows 6A and anything else shows 10A.
            dgFile.Add(new MiscClass.DataGridValue("PowerState & PhaseControl Settings/Dynamic Phase Control", "LoopB", "Hysteresis for Phase Add/Drop", tempInt == 0 ? "6A" : "10A"));

            temp = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_phase1_thresh"));
            tempInt = Convert.ToInt32(temp.RegValue.ToString());

            temp = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_phase1_thresh"));
            tempInt = Convert.ToInt32(temp.RegValue.ToString());
            // The running total is reset so LoopB thresholds do not add onto the LoopA sum.
            tcurrent = 0;
            dgFile.Add(new MiscClass.DataGridValue("PowerState & PhaseControl Settings/Dynamic Phase Control", "LoopB", "Phase Delta", tempInt.ToString() + "A"));
            // As for LoopA, mod1_phase3_thresh through mod1_phase8_thresh become PH(2) to PH(7) as
            // running totals.
            for (int i = 3; i < 9; i++) // Load phases are mod1_phaseX_thresh, fill out current thresholds for them
            {
                temp = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_phase" + i + "_thresh"));
                tempInt = Convert.ToInt32(temp.RegValue.ToString());
                tcurrent = tcurrent + tempInt;
                dgFile.Add(new MiscClass.DataGridValue("PowerState & PhaseControl Settings/Dynamic Phase Control", "LoopB", "PH(" + (i - 1) + ") add/drop", tcurrent.ToString() + "A"));
            }

            temp = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_ce_ni_thresh"));
            // Diode-emulation values are shown as their parsed register value with only a unit
            // suffix, with no scaling. Double.ToString drops the trailing zeros that the fixed F3
            // format used elsewhere would keep.
            tempDouble = Convert.ToDouble(temp.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("PowerState & PhaseControl Settings/Diode Emulation", "LoopA", "DE Activate below this", tempDouble.ToString() + "A"));

            temp = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_de_thresh"));
            tempDouble = Convert.ToDouble(temp.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("PowerState & PhaseControl Settings/Diode Emulation", "LoopA", "Voltage Error Threshold", tempDouble.ToString() + "mV"));

            temp = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_diode_emu_ql"));
            tempDouble = Convert.ToDouble(temp.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("PowerState & PhaseControl Settings/Diode Emulation", "LoopA", "DE On-Time Setting", tempDouble.ToString()));


            temp = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_ce_ni_thresh"));
            tempDouble = Convert.ToDouble(temp.RegValue.ToString()) * 1; // Checks for sensed current within + 1A of setting to deactivate DE
            // The LoopB label is "DE Activate", while LoopA uses "DE Activate below this" for the
            // matching register.
            dgFile.Add(new MiscClass.DataGridValue("PowerState & PhaseControl Settings/Diode Emulation", "LoopB", "DE Activate", tempDouble.ToString() + "A"));

            temp = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_de_thresh"));
            tempDouble = Convert.ToDouble(temp.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("PowerState & PhaseControl Settings/Diode Emulation", "LoopB", "Voltage Error Threshold", tempDouble.ToString() + "mV"));

            temp = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_diode_emu_ql"));
            tempDouble = Convert.ToDouble(temp.RegValue.ToString());
            // The on-time setting is shown without a unit, as for LoopA.
            dgFile.Add(new MiscClass.DataGridValue("PowerState & PhaseControl Settings/Diode Emulation", "LoopB", "DE On-Time Setting", tempDouble.ToString()));
        }
    }
}
