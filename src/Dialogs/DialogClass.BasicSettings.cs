/*
 * Decodes a two-loop controller's raw register list into display rows for a basic-settings grid
 * and into expected-value rows for a separate checker list. It also hands decoded values back to
 * the caller through ref parameters. The method walks LoopA and then LoopB in largely the same
 * order: topology, operation mode, protocol ID, phase counts, switching frequency, VBoot,
 * loadline, nonlinear controls, phase control, phase balance, AC loadline, and per-PWM placement
 * with 1kΩ resistor mode. Scratch fields of the partial class (tempInt, tempDouble, tempString,
 * binaryString, temp) are overwritten step by step, so each value must be used before the next
 * lookup reuses the field. LoopA's decoded mode and protocol strings feed later branches, and
 * current_mode is filled by LoopA and then partly overwritten by LoopB.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using RegisterInformation;

namespace Dialogs
{
    partial class DialogClass
    {
        /********************************************************************************************
        * Basic Settings Dialog
        * Used for displaying basic settings in gridview based from the registers
        * If the register names ever changes, the function should be changed as well
        * 
        * @param[in]  deviceType            DeviceType (McKinleyC, McKinleyD, etc.)
        * @param[in]  deviceRegisterValues  List of registers
        * @param[in]  dgFile                List of displayed values in gridview for basic settings
        * @param[in]  dgFile_checker        List of values to be checked against OTP and other things.
        * @param[out] lp0_opMode            Operation Mode lp0
        * @param[out] lp0_protID            Protocol ID LoopA
        * @param[out] lp0_vidTable          VidTable for LoopA
        * @param[in]  lp0_phaseMap          Phase Map for LoopA
        * @param[in]  lp0_nphmax            Number of phases for LoopA
        * @param[out] lp0_vout_mode         Vout Mode
        * @param[out] lp0_phasePos          Phase placement LoopA
        * @param[out] pmb0_vboot            VBoot lp0
        * @param[out] pmb0_vout_command     Vout_Command lp0
        * @param[out] lp1_opMode            Operation Mode lp1
        * @param[out] lp1_protID            Protocol ID LoopB
        * @param[out] lp1_vidTable          VidTable for LoopB
        * @param[in]  lp1_phaseMap          Phase Map for LoopB
        * @param[in]  lp1_nphmax            Number of phases for LoopB
        * @param[out] lp1_vout_mode         Vout Mode lp1
        * @param[out] lp1_phasePos          Phase placement LoopB
        * @param[out] pmb1_vboot            VBoot lp1
        * @param[out] pmb1_vout_command     Vout_Command lp1
        *******************************************************************************************/
        public void BasicSettingsDialog(string deviceType, List<RegisterInformation.Register> deviceRegisterValues, List<MiscClass.DataGridValue> dgFile, List<MiscClass.DataGridValue> dgFile_checker,
                                        ref string lp0_opMode, ref string lp0_protID, ref string lp0_vidTable, string lp0_phaseMap, int lp0_nphmax, ref int lp0_vout_mode, ref string[] lp0_phasePos,
                                        ref double pmb0_vboot, ref double pmb0_vout_command,
                                        ref string lp1_opMode, ref string lp1_protID, ref string lp1_vidTable, string lp1_phaseMap, int lp1_nphmax, ref int lp1_vout_mode, ref string[] lp1_phasePos,
                                        ref double pmb1_vboot, ref double pmb1_vout_command,
                                        ref string[] current_mode, ref string one_kohm_mode, ref string is_v_mode_en)
        {
            // register is the one lookup handle for the whole method. Each Find result is read at
            // once and then replaced by the next lookup, so no earlier result outlives the
            // following Find.
            RegisterInformation.Register register = DeviceRegisterValues.Find(r => r.RegName.Equals("fw_config_size"));

            // reserve is the number of PWM slots walked by the placement loops and also sets the
            // widths passed to Dec2Bin. It is 16 for the four Rainier types named in the next
            // check and 12 for every other type.
            int reserve;
            /********************************************************************************************
            * LoopA Settings
            *******************************************************************************************/
            bool flag_opMode = false;
            // lc0_lm and lc1_lm stay 0 unless the Rainier branch reads them. They feed LoopA's
            // expected-value check for mod0_ce_lc1_lm and are later reloaded for LoopB.
            int lc0_lm = 0;
            int lc1_lm = 0;
            // The names are matched exactly, so only these four strings take the 16-slot path and
            // read the lc registers.
            if (deviceType == "RainierB" || deviceType == "RainierB_SVI" || deviceType == "RainierC" || deviceType == "RainierC_SVI")
            {
                // The order of these two reads matters: register is left pointing at
                // mod0_ce_lc0_lm, and that is the register the Topology row decodes after the
                // branch.
                register = deviceRegisterValues.Find(r => r.RegName.Equals("mod0_ce_lc1_lm"));
                lc1_lm = register.RegValueInt;

                register = deviceRegisterValues.Find(r => r.RegName.Equals("mod0_ce_lc0_lm"));
                lc0_lm = register.RegValueInt;

                reserve = 16;
            }
            else
            {
                // Non-Rainier types decode LoopA topology from mod0_ce_dt_lc instead.
                register = deviceRegisterValues.Find(r => r.RegName.Equals("mod0_ce_dt_lc"));

                reserve = 12;
            }
            // Topology shows 'Standard' only for a value of 0. Any nonzero value shows 'TLVR', for
            // example an lc0_lm of 2 on a Rainier part.
            tempInt = Convert.ToInt32(register.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopA", "Topology", tempInt == 0 ? "Standard" : "TLVR"));


            // Personality codes 0 to 4 map to the five mode names and anything else maps to '-'.
            // lp0_opMode is written back to the caller and later selects the VBoot decoding and
            // the vrhotn_rstl_func expectation.
            register = deviceRegisterValues.Find(r => r.RegName.Equals("fw_config_device_personality_lp0"));
            int Fw_Config_Device_Personality = Convert.ToInt32(register.RegValue.ToString());
            switch (Fw_Config_Device_Personality)
            {
                case 0:
                    lp0_opMode = "PMBus";
                    break;
                case 1:
                    lp0_opMode = "SVI3";
                    break;
                case 2:
                    lp0_opMode = "SVID";
                    break;
                case 3:
                    lp0_opMode = "AVS";
                    break;
                case 4:
                    lp0_opMode = "NVIDIA";
                    break;
                default:
                    lp0_opMode = "-";
                    break;
            }
            // Unlike the plain four-field rows, this row also carries the register name and raw
            // integer.
            dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopA", "Operation Mode", lp0_opMode, register.RegName, register.RegValueInt));

            // Types whose name contains 'SVI' skip this protocol block entirely. lp0_protID and
            // lp0_vidTable then keep whatever the caller passed in, and those values still steer
            // the SVID VBoot switch below.
            if (!deviceType.Contains("SVI"))
            {
                register = deviceRegisterValues.Find(r => r.RegName.Equals("fw_svid0_protocol_id"));
                int Fw_SVID0_ProtocolID = Convert.ToInt32(register.RegValue.ToString());

                // Each known protocol code sets both a display label and a VID table name. An
                // unknown code sets the label to '-' but leaves lp0_vidTable unchanged. The labels
                // must match the VBoot switch case strings character for character.
                switch (Fw_SVID0_ProtocolID)
                {
                    case 4:
                        lp0_protID = "0x4 (VR13, 10mV VID table)";
                        lp0_vidTable = "10mV";
                        break;
                    case 7:
                        lp0_protID = "0x7 (VR13, 5mV VID table)";
                        lp0_vidTable = "5mV";
                        break;
                    case 8:
                        lp0_protID = "0x8 (IMVP9)";
                        lp0_vidTable = "IMVP9";
                        break;
                    case 9:
                        lp0_protID = "0x9 (VR14, 5mV VID table)";
                        lp0_vidTable = "5mV";
                        break;
                    case 10:
                        lp0_protID = "0xA (VR14, 10mV VID table)";
                        lp0_vidTable = "10mV";
                        break;
                    case 14:
                        lp0_protID = "0xE (IMVP9.1)";
                        lp0_vidTable = "IMVP9.1";
                        break;
                    case 16:
                        lp0_protID = "0x10 (IMVP9.2, 10mV VID table)";
                        lp0_vidTable = "IMVP9.2_10mV";
                        break;
                    case 17:
                        lp0_protID = "0x11 (IMVP9.2, 5mV VID table)";
                        lp0_vidTable = "IMVP9.2_5mV";
                        break;
                    default:
                        lp0_protID = "-";
                        break;
                }
                dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopA", "Protocol ID", lp0_protID));

                flag_opMode = false;
                // Contains("IMVP9") is true for codes 0x8, 0xE, 0x10 and 0x11.
                if (lp0_protID.Contains("IMVP9")) { flag_opMode = true; }
                register = deviceRegisterValues.Find(r => r.RegName.Equals("svid0_ps4_alert_clr_en"));
                // Checker rows put the expected value last. It is "1" for IMVP9 protocols and
                // otherwise the register's own value, so only an IMVP9 protocol can expect
                // something different from what was read.
                dgFile_checker.Add(new MiscClass.DataGridValue("", "", register.RegName, register.RegValueInt.ToString(), register.RegName, register.RegValueInt.ToString(), flag_opMode ? "1" : register.RegValueInt.ToString()));
            }

            // For example, an lp0_nphmax of 8 is shown as '8Ph'.
            dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopA", "Number of Phases", lp0_nphmax.ToString() + "Ph"));

            if (deviceType.Contains("RainierB") || deviceType.Contains("RainierC"))
            {
                register = deviceRegisterValues.Find(r => r.RegName.Equals("mod0_tlvr0_phase_map"));
                // The phase map is rendered as at least three hex digits, and each digit is
                // expanded to four bits, so counting '1' characters counts set bits. For example,
                // 0x00F becomes '000000001111', giving 4 Bank1 phases; with lp0_nphmax 10, Bank0
                // shows 6Ph. PadLeft never truncates, so wider values are counted in full.
                tempString = register.RegValueInt.ToString("X").PadLeft(3, '0');
                binaryString = string.Join(string.Empty, tempString.Select(c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));

                tempInt = binaryString.Count(f => f == '1');
                dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopA", "TLVR Bank0 Number of Phases", (lp0_nphmax - tempInt).ToString() + "Ph"));
                dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopA", "TLVR Bank1 Number of Phases", tempInt.ToString() + "Ph"));

                flag_opMode = false;
                // The expected mod0_ce_lc1_lm becomes lc0_lm only when Bank1 has no phases, lc0_lm
                // is positive and lc1_lm is 0. In every other case the expected value equals the
                // value read.
                if (tempInt == 0 && lc0_lm > 0 && lc1_lm == 0) { flag_opMode = true; }
                register = deviceRegisterValues.Find(r => r.RegName.Equals("mod0_ce_lc1_lm"));
                dgFile_checker.Add(new MiscClass.DataGridValue("", "LoopA", "", register.RegValueInt.ToString(), register.RegName, register.RegValueInt.ToString(), flag_opMode ? lc0_lm.ToString() : register.RegValueInt.ToString()));
            }

            register = deviceRegisterValues.Find(r => r.RegName.Equals("pmb0_frequency_switch"));
            // The frequency register is handed to LinearFormat as at least four hex digits; for
            // example, a raw 600 becomes '0258'.
            tempString = register.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopA", "Switching Frequency", tempDouble.ToString() + "kHz"));

            // Only PMBus, SVID and SVI3 have VBoot decoding. For AVS, NVIDIA or '-', pmb0_vboot
            // keeps its incoming value, and that value is what the VBoot row shows.
            switch (lp0_opMode)
            {
                case "PMBus":
                    register = deviceRegisterValues.Find(r => r.RegName.Equals("pmb0_vout_mode"));

                    binaryString = string.Join(string.Empty, register.RegValueInt.ToString("X").PadLeft(1, '0').Select(c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));

                    // Multiplying by 2048 shifts the vout_mode value left by 11 bits, above the
                    // command's low 11 bits. The shifted value, not the raw mode, goes back
                    // through lp0_vout_mode; for example, a mode of 23 gives 47104 (0xB800).
                    tempInt = Convert.ToInt32(register.RegValue.ToString()) * 2048;
                    lp0_vout_mode = tempInt;
                    register = deviceRegisterValues.Find(r => r.RegName.Equals("pmb0_vout_command"));

                    // The sum is formatted as hex for LinearFormat: a command of 256 added to
                    // 47104 gives 47360, which is 'B900'. Both pmb0_vboot and pmb0_vout_command
                    // receive the same decoded value.
                    tempDouble = Convert.ToDouble(register.RegValueInt.ToString()) + tempInt;
                    tempString = (Convert.ToInt32(tempDouble.ToString())).ToString("X");

                    pmb0_vboot = LinearFormat(tempString);
                    pmb0_vout_command = pmb0_vboot;
                    break;
                case "SVID":
                    register = deviceRegisterValues.Find(r => r.RegName.Equals("fw_svid0_vboot"));
                    tempDouble = Convert.ToInt32(register.RegValue.ToString());

                    // The case strings must equal the labels assigned in the protocol switch
                    // above. 0xE (IMVP9.1) and '-' have no case here, so for them pmb0_vboot is
                    // left as passed in.
                    switch (lp0_protID)
                    {
                        case "0x4 (VR13, 10mV VID table)":
                        case "0xA (VR14, 10mV VID table)":
                            // A VID of 0 means 0 V in every table here.
                            if (tempDouble == 0)
                            {
                                pmb0_vboot = 0;
                            }
                            else
                            {
                                // The 10mV tables start at 0.50 V for VID 1 and rise 10 mV per
                                // step; for example, VID 81 gives 1.30 V.
                                pmb0_vboot = tempDouble * 0.01 + 0.49; 
                            }
                            break;
                        case "0x7 (VR13, 5mV VID table)":
                        case "0x9 (VR14, 5mV VID table)":
                            if (tempDouble == 0)
                            {
                                pmb0_vboot = 0;
                            }
                            
                            else
                            {
                                // The 5mV tables start at 0.250 V for VID 1 and rise 5 mV per
                                // step; for example, VID 101 gives 0.750 V.
                                pmb0_vboot = tempDouble * 0.005 + 0.245; 
                            }
                            break;
                        case "0x8 (IMVP9)":
                        case "0x10 (IMVP9.2, 10mV VID table)":
                        case "0x11 (IMVP9.2, 5mV VID table)":
                            if (tempDouble == 0)
                            {
                                pmb0_vboot = 0;
                            }
                            else
                            {
                                // IMVP9 and IMVP9.2 use 10 mV steps from 0.20 V at VID 1; for
                                // example, VID 81 gives 1.00 V.
                                pmb0_vboot = tempDouble * 0.01 + 0.19; 
                            }
                            break;
                    }
                    break;

                case "SVI3":
                    register = deviceRegisterValues.Find(r => r.RegName.Equals("fw_svi0_vid_default_voltage")); 
                    tempInt = Convert.ToInt32(register.RegValue.ToString());

                    // SVI3 default-voltage codes map as follows: 0 gives 0 V; 1 to 11 give 0.5 V
                    // rising in 0.1 V steps (1 gives 0.5, 11 gives 1.5); 12 gives 1.8; 13 gives
                    // 2.0; 14 gives 2.5; any other code, negatives included, gives 2.8 V.
                    if (tempInt == 0)
                    {
                        pmb0_vboot = 0;
                    }
                    else if (tempInt >= 1 && tempInt <=11)
                    {
                        pmb0_vboot = 0.5 + (tempInt - 1) * 0.1; 
                    }
                    else if (tempInt == 12)
                    {
                        pmb0_vboot = 1.8; 
                    }
                    else if (tempInt == 13)
                    {
                        pmb0_vboot = 2.0; 
                    }
                    else if (tempInt == 14)
                    {
                        pmb0_vboot = 2.5; 
                    }
                    else
                    {
                        pmb0_vboot = 2.8; 
                    }
                    break;
            }
            // VBoot is printed with the default double format and no fixed number of decimals,
            // followed by 'Vdc'.
            dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopA", "VBoot", pmb0_vboot.ToString() + "Vdc"));

            register = deviceRegisterValues.Find(r => r.RegName.Equals("pmb0_vout_droop"));
            tempString = register.RegValueInt.ToString("X").PadLeft(4, '0');
            // The loadline is decoded from the droop register's four-digit hex string and shown
            // with seven decimals, so 0.5 prints as '0.5000000mΩ'.
            tempDouble = LinearFormat(register.RegValueInt.ToString("X").PadLeft(4, '0'));
            dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopA", "Loadline", tempDouble.ToString("F7") + "mΩ"));


            register = deviceRegisterValues.Find(r => r.RegName.Equals("mod0_tr_uv_disable"));
            temp = Convert.ToInt32(register.RegValue.ToString());
            // The disable registers are inverted for display: 1 shows 'OFF' and any other value
            // shows 'ENABLED'. ATRL below follows the same rule.
            dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopA", "Nonlinear Controls (ATRH)", temp == 1 ? "OFF" : "ENABLED"));

            register = deviceRegisterValues.Find(r => r.RegName.Equals("mod0_tr_ov_disable"));
            temp = Convert.ToInt32(register.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopA", "Nonlinear Controls (ATRL)", temp == 1 ? "OFF" : "ENABLED"));

            if (!deviceType.Contains("SVI"))
            {
                // Phase-shedding action codes 0 to 3 map to four labels and others to '-'. The row
                // appears only for types without 'SVI' in the name.
                register = deviceRegisterValues.Find(r => r.RegName.Equals("fw_svid0_phshed_act"));
                int Fw_Svid0_Phshed_Act = Convert.ToInt32(register.RegValue.ToString());

                switch (Fw_Svid0_Phshed_Act)
                {
                    case 0:
                        tempString = "Auto";
                        break;
                    case 1:
                        tempString = "Manual";
                        break;
                    case 2:
                        tempString = "Off";
                        break;
                    case 3:
                        tempString = "Controlled by PMBus";
                        break;
                    default:
                        tempString = "-";
                        break;
                }
                dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopA", "Dynamic Phase Control", tempString));
            }

            register = deviceRegisterValues.Find(r => r.RegName.Equals("mod0_hspb_max_lop"));
            temp = Convert.ToInt32(register.RegValue.ToString());
            // High-Speed Phase Balance shows 'OFF' only for a value of 0.
            dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopA", "High-Speed Phase Balance", temp == 0 ? "OFF" : "ENABLED"));


            register = deviceRegisterValues.Find(r => r.RegName.Equals("mod0_ll_bps_bw"));
            temp = Convert.ToInt32(register.RegValue.ToString());
            // The OFF value of mod0_ll_bps_bw depends on the part: 0 on McKinleyC and 127 on every
            // other type. Any other value shows 'ENABLED'.
            if (deviceType == "McKinleyC")
            {
                dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopA", "AC Loadline", temp == 0 ? "OFF" : "ENABLED"));
            }
            else
            {
                dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopA", "AC Loadline", temp == 127 ? "OFF" : "ENABLED"));
            }

            register = deviceRegisterValues.Find(r => r.RegName.Equals("mod0_ll_bps_bw"));
            temp = Convert.ToInt32(register.RegValue.ToString());

            register = deviceRegisterValues.Find(r => r.RegName.Equals("one_kohm_mode"));
            // one_kohm_mode is built reserve characters wide and is_v_mode_en one character wider.
            // Both are indexed per PWM slot in the LoopA and LoopB loops and are returned to the
            // caller.
            one_kohm_mode = Dec2Bin(register.RegValueInt, reserve);

            register = deviceRegisterValues.Find(r => r.RegName.Equals("is_v_mode_en"));
            is_v_mode_en = Dec2Bin(register.RegValueInt, reserve + 1);

            // There is one pass per PWM slot from 0 to reserve-1. Each pass emits a placement row
            // and a 1kΩ row, whether or not the slot is mapped.
            for (int i = 0; i < reserve; i++)
            {
                tempString = "-";
                // The phase map is read from its right end: slot i uses character reserve-1-i, so
                // with reserve 12, slot 0 reads index 11 and slot 11 reads index 0. The map must
                // hold at least reserve characters.
                if (lp0_phaseMap[reserve - (i + 1)] == '1')
                {
                    register = deviceRegisterValues.Find(r => r.RegName.Equals("mod0_tlvr" + i + "_phase_position"));

                    // Placement registers are zero-based and shown one-based. A
                    // mod0_tlvr3_phase_position of 2 gives the row 'Pwm 4 (Position 3)' with the
                    // value 'Phase 3'.
                    dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopA", "Pwm " + (i + 1) + " (Position " + i + ")", "Phase " + ((Convert.ToDouble(register.RegValue.ToString()) + 1))));
                    lp0_phasePos[i] = "LoopA-Phase" + ((Convert.ToDouble(register.RegValue.ToString()) + 1));
                    
                    // For slot i the resistor mode comes from one_kohm_mode[reserve-1-i] and
                    // is_v_mode_en[reserve-i]; with reserve 16 and i 0 these are indexes 15 and
                    // 16. Both bits set, or neither set, gives '-'.
                    if (one_kohm_mode[reserve - 1 - i] == '1' && is_v_mode_en[reserve - i] == '1')
                    {
                        tempString = "-";
                    }
                    else if (one_kohm_mode[reserve - 1 - i] == '1')
                    {
                        tempString = "Internal resistor";
                    }
                    else if (is_v_mode_en[reserve - i] == '1')
                    {
                        tempString = "External resistor";
                    }
                    else
                    {
                        tempString = "-";
                    }
                    // current_mode[i] is written only for mapped slots, giving text such as
                    // 'LoopA-Phase3 - Internal resistor'. Unmapped slots keep their earlier
                    // content.
                    current_mode[i] = lp0_phasePos[i] + " - " + tempString;
                }
                else
                {
                    dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopA", "Pwm " + (i + 1) + " (Position " + i + ")", "-"));
                }

                // The 1kΩ column shows '-' for unmapped slots or an undetermined mode, 'Off' for
                // an external resistor and 'On' for the internal one.
                dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopA", "Pwm " + (i + 1) + " 1kΩ", tempString == "-" ? "-" : (tempString == "External resistor" ? "Off" : "On")));
            }

            /********************************************************************************************
            * LoopB Settings
            *******************************************************************************************/
            if (deviceType == "RainierB" || deviceType == "RainierB_SVI" || deviceType == "RainierC" || deviceType == "RainierC_SVI")
            {
                // LoopB reloads lc0_lm and lc1_lm from the mod1 registers, replacing LoopA's
                // values. LoopA's lc1_lm check has already been added, so this must stay after it.
                // As with LoopA, register ends on mod1_ce_lc0_lm, which the LoopB Topology row
                // then decodes.
                register = deviceRegisterValues.Find(r => r.RegName.Equals("mod1_ce_lc1_lm"));
                lc1_lm = register.RegValueInt;

                register = deviceRegisterValues.Find(r => r.RegName.Equals("mod1_ce_lc0_lm"));
                lc0_lm = register.RegValueInt;
            }
            else
            {
                // Non-Rainier types decode LoopB topology from mod1_ce_dt_lc. lc0_lm and lc1_lm
                // then keep their values from LoopA, which are 0 on these types.
                register = deviceRegisterValues.Find(r => r.RegName.Equals("mod1_ce_dt_lc"));
            }
            tempInt = Convert.ToInt32(register.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopB", "Topology", tempInt == 0 ? "Standard" : "TLVR"));
            

            register = DeviceRegisterValues.Find(r => r.RegName.Equals("fw_config_device_personality_lp1"));
            // The same personality-to-mode table as LoopA; unknown codes give '-'.
            int Fw_Config_Device_Personality_LP1 = Convert.ToInt32(register.RegValue.ToString());
            switch (Fw_Config_Device_Personality_LP1)
            {
                case 0:
                    lp1_opMode = "PMBus";
                    break;
                case 1:
                    lp1_opMode = "SVI3";
                    break;
                case 2:
                    lp1_opMode = "SVID";
                    break;
                case 3:
                    lp1_opMode = "AVS";
                    break;
                case 4:
                    lp1_opMode = "NVIDIA";
                    break;
                default:
                    lp1_opMode = "-";
                    break;
            }
            dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopB", "Operation Mode", lp1_opMode));
            // The checker expects LoopB to be in PMBus mode when it has no phases (lp1_nphmax 0).
            // Otherwise the expected mode is the decoded one.
            dgFile_checker.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopB", "Operation Mode", lp1_opMode, register.RegName, lp1_opMode, lp1_nphmax == 0 ? "PMBus" : lp1_opMode));

            flag_opMode = false;
            // The expected vrhotn_rstl_func becomes 3 only when one loop runs SVID, the other runs
            // PMBus, and LoopB has at least one phase. LoopA's mode, decoded earlier, is used
            // here.
            if (lp0_opMode == "SVID" && lp1_opMode == "PMBus") { if (lp1_nphmax != 0) { flag_opMode = true; } }
            else if (lp0_opMode == "PMBus" && lp1_opMode == "SVID") { if (lp1_nphmax != 0) { flag_opMode = true; } }

            register = DeviceRegisterValues.Find(r => r.RegName.Equals("vrhotn_rstl_func"));
            dgFile_checker.Add(new MiscClass.DataGridValue("", "", register.RegName, register.RegValueInt.ToString(), register.RegName, register.RegValueInt.ToString(), flag_opMode ? "3" : register.RegValueInt.ToString()));

            if (!deviceType.Contains("SVI"))
            {
                register = DeviceRegisterValues.Find(r => r.RegName.Equals("fw_svid1_protocol_id"));

                int Fw_SVID1_ProtocolID = Convert.ToInt32(register.RegValue.ToString());
                // The protocol labels must match the LoopB VBoot switch text exactly, and each
                // code sets lp1_vidTable as in LoopA.
                switch (Fw_SVID1_ProtocolID)
                {
                    case 4:
                        lp1_protID = "0x4 (VR13, 10mV VID table)";
                        lp1_vidTable = "10mV";
                        break;
                    case 7:
                        lp1_protID = "0x7 (VR13, 5mV VID table)";
                        lp1_vidTable = "5mV";
                        break;
                    case 8:
                        lp1_protID = "0x8 (IMVP9)";
                        lp1_vidTable = "IMVP9";
                        break;
                    case 9:
                        lp1_protID = "0x9 (VR14, 5mV VID table)";
                        lp1_vidTable = "5mV";
                        break;
                    case 10:
                        lp1_protID = "0xA (VR14, 10mV VID table)";
                        lp1_vidTable = "10mV";
                        break;
                    case 14:
                        lp1_protID = "0xE (IMVP9.1)";
                        lp1_vidTable = "IMVP9.1";
                        break;
                    case 16:
                        lp1_protID = "0x10 (IMVP9.2, 10mV VID table)";
                        lp1_vidTable = "IMVP9.2_10mV";
                        break;
                    case 17:
                        lp1_protID = "0x11 (IMVP9.2, 5mV VID table)";
                        lp1_vidTable = "IMVP9.2_5mV";
                        break;
                    default:
                        lp1_protID = "-";
                        break;
                }
                // The label is '-' for unknown codes, which then match no LoopB VBoot case.
                dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopB", "Protocol ID", lp1_protID));

                flag_opMode = false;
                // LoopB's protocol decides the expected svid1_ps4_alert_clr_en value.
                if (lp1_protID.Contains("IMVP9")) { flag_opMode = true; }
                register = deviceRegisterValues.Find(r => r.RegName.Equals("svid1_ps4_alert_clr_en"));
                dgFile_checker.Add(new MiscClass.DataGridValue("", "", register.RegName, register.RegValueInt.ToString(), register.RegName, register.RegValueInt.ToString(), flag_opMode ? "1" : register.RegValueInt.ToString()));
            }

            dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopB", "Number of Phases", lp1_nphmax.ToString() + "Ph"));
            register = deviceRegisterValues.Find(r => r.RegName.Equals("fw_config_device_personality_hsif_lp1"));
            // With no LoopB phases, the expected HSIF personality is 0, and both LoopB fault masks
            // below are expected as "0xFFFFFFFF". Otherwise each expected value equals what was
            // read. This row passes integers where the neighbouring rows pass strings.
            dgFile_checker.Add(new MiscClass.DataGridValue("", "LoopB", register.RegName, register.RegValueInt.ToString(), register.RegName, register.RegValueInt, lp1_nphmax == 0 ? 0 : register.RegValueInt));

            register = deviceRegisterValues.Find(r => r.RegName.Equals("fw_config_fault_enable_mask_loop_fw_loop1"));
            dgFile_checker.Add(new MiscClass.DataGridValue("", "LoopB", register.RegName, register.RegValue.ToString(), register.RegName, register.RegValue.ToString(), lp1_nphmax == 0 ? "0xFFFFFFFF" : register.RegValue.ToString()));

            register = deviceRegisterValues.Find(r => r.RegName.Equals("fw_config_fault_enable_mask_loop_hw_loop1"));
            dgFile_checker.Add(new MiscClass.DataGridValue("", "LoopB", register.RegName, register.RegValue.ToString(), register.RegName, register.RegValue.ToString(), lp1_nphmax == 0 ? "0xFFFFFFFF" : register.RegValue.ToString()));

            if (deviceType.Contains("RainierB") || deviceType.Contains("RainierC"))
            {                
                // The same bit count as LoopA, but on the mod1 map and using the lc values just
                // reloaded for LoopB.
                register = deviceRegisterValues.Find(r => r.RegName.Equals("mod1_tlvr0_phase_map"));
                tempString = register.RegValueInt.ToString("X").PadLeft(3, '0');
                binaryString = string.Join(string.Empty, tempString.Select(c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));

                tempInt = binaryString.Count(f => f == '1');
                dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopB", "TLVR Bank0 Number of Phases", (lp1_nphmax - tempInt).ToString() + "Ph"));
                dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopB", "TLVR Bank1 Number of Phases", tempInt.ToString() + "Ph"));

                flag_opMode = false;
                // The condition matches LoopA's, so Bank1 empty, lc0_lm positive and lc1_lm 0 make
                // mod1_ce_lc1_lm expected to equal lc0_lm.
                if (tempInt == 0 && lc0_lm > 0 && lc1_lm == 0) { flag_opMode = true; }
                register = deviceRegisterValues.Find(r => r.RegName.Equals("mod1_ce_lc1_lm"));
                dgFile_checker.Add(new MiscClass.DataGridValue("", "LoopB", "", register.RegValueInt.ToString(), register.RegName, register.RegValueInt.ToString(), flag_opMode ? lc0_lm.ToString() : register.RegValueInt.ToString()));
            }

            register = DeviceRegisterValues.Find(r => r.RegName.Equals("pmb1_frequency_switch"));
            tempString = register.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopB", "Switching Frequency", tempDouble.ToString() + "kHz"));
            // LoopB VBoot follows the LoopA rules with the pmb1, svid1 and svi1 registers. Modes
            // without a case leave pmb1_vboot unchanged.
            switch (lp1_opMode)
            {
                case "PMBus":
                    register = deviceRegisterValues.Find(r => r.RegName.Equals("pmb1_vout_mode"));

                    binaryString = string.Join(string.Empty, register.RegValueInt.ToString("X").PadLeft(1, '0').Select(c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));
                    // The mode is shifted by 11 bits and returned through lp1_vout_mode, as in
                    // LoopA.
                    tempInt = Convert.ToInt32(register.RegValue.ToString()) * 2048;
                    lp1_vout_mode = tempInt;
                    register = deviceRegisterValues.Find(r => r.RegName.Equals("pmb1_vout_command"));
                    tempDouble = Convert.ToDouble(register.RegValueInt.ToString()) + tempInt;
                    tempString = (Convert.ToInt32(tempDouble.ToString())).ToString("X");
                    // For example, a mode of 23 and a command of 256 yield the hex string 'B900'
                    // for LinearFormat.
                    pmb1_vboot = LinearFormat(tempString);

                    pmb1_vout_command = pmb1_vboot;
                    break;
                case "SVID":
                    register = deviceRegisterValues.Find(r => r.RegName.Equals("fw_svid1_vboot"));
                    tempDouble = Convert.ToInt32(register.RegValue.ToString());

                    // lp1_protID may still hold the caller's value when the protocol block was
                    // skipped for an 'SVI' type.
                    switch (lp1_protID)
                    {
                        case "0x4 (VR13, 10mV VID table)":
                        case "0xA (VR14, 10mV VID table)":
                            if (tempDouble == 0)
                            {
                                pmb1_vboot = 0;
                            }
                            else
                            {
                                // For example, VID 81 gives 1.30 V.
                                pmb1_vboot = tempDouble * 0.01 + 0.49; 
                            }
                            break;
                        case "0x7 (VR13, 5mV VID table)":
                        case "0x9 (VR14, 5mV VID table)":
                            if (tempDouble == 0)
                            {
                                pmb1_vboot = 0;
                            }
                            else
                            {
                                // For example, VID 1 gives 0.250 V.
                                pmb1_vboot = tempDouble * 0.005 + 0.245; 
                            }
                            break;
                        case "0x8 (IMVP9)":
                        case "0x10 (IMVP9.2, 10mV VID table)":
                        case "0x11 (IMVP9.2, 5mV VID table)":
                            if (tempDouble == 0)
                            {
                                pmb1_vboot = 0;
                            }
                            else
                            {
                                // For example, VID 1 gives 0.20 V.
                                pmb1_vboot = tempDouble * 0.01 + 0.19; 
                            }
                            break;
                    }
                    break;

                case "SVI3":
                    register = deviceRegisterValues.Find(r => r.RegName.Equals("fw_svi1_vid_default_voltage"));
                    tempInt = Convert.ToInt32(register.RegValue.ToString());

                    // The same code table as LoopA; for example, 6 gives 1.0 V and 15 gives 2.8 V.
                    if (tempInt == 0)
                    {
                        pmb1_vboot = 0;
                    }
                    else if (tempInt >= 1 && tempInt <= 11)
                    {
                        pmb1_vboot = 0.5 + (tempInt - 1) * 0.1; 
                    }
                    else if (tempInt == 12)
                    {
                        pmb1_vboot = 1.8; 
                    }
                    else if (tempInt == 13)
                    {
                        pmb1_vboot = 2.0; 
                    }
                    else if (tempInt == 14)
                    {
                        pmb1_vboot = 2.5; 
                    }
                    else
                    {
                        pmb1_vboot = 2.8; 
                    }
                    break;
            }
            dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopB", "VBoot", pmb1_vboot.ToString() + "Vdc"));

            register = deviceRegisterValues.Find(r => r.RegName.Equals("pmb1_vout_droop"));
            tempString = register.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            // Shown with seven decimals, as for LoopA.
            dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopB", "Loadline", tempDouble.ToString("F7") + "mΩ"));

            register = deviceRegisterValues.Find(r => r.RegName.Equals("mod1_tr_uv_disable"));
            temp = Convert.ToInt32(register.RegValue.ToString());
            // 1 shows 'OFF' and any other value 'ENABLED'; ATRL below works the same way.
            dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopB", "Nonlinear Controls (ATRH)", temp == 1 ? "OFF" : "ENABLED"));

            register = deviceRegisterValues.Find(r => r.RegName.Equals("mod1_tr_ov_disable"));
            temp = Convert.ToInt32(register.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopB", "Nonlinear Controls (ATRL)", temp == 1 ? "OFF" : "ENABLED"));

            if (!deviceType.Contains("SVI"))
            {
                register = deviceRegisterValues.Find(r => r.RegName.Equals("fw_svid1_phshed_act"));
                int Fw_Svid1_Phshed_Act = Convert.ToInt32(register.RegValue.ToString());
                // The same four phase-shedding labels as LoopA, with '-' for other codes.
                switch (Fw_Svid1_Phshed_Act)
                {
                    case 0:
                        tempString = "Auto";
                        break;
                    case 1:
                        tempString = "Manual";
                        break;
                    case 2:
                        tempString = "Off";
                        break;
                    case 3:
                        tempString = "Controlled by PMBus";
                        break;
                    default:
                        tempString = "-";
                        break;
                }
                dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopB", "Dynamic Phase Control", tempString));
            }

            register = deviceRegisterValues.Find(r => r.RegName.Equals("mod1_hspb_max_lop"));
            temp = Convert.ToInt32(register.RegValue.ToString());
            // 'OFF' only at 0.
            dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopB", "High-Speed Phase Balance", temp == 0 ? "OFF" : "ENABLED"));

            register = deviceRegisterValues.Find(r => r.RegName.Equals("mod1_ll_bps_bw"));
            temp = Convert.ToInt32(register.RegValue.ToString());
            // The same part-dependent OFF value as LoopA: 0 on McKinleyC, 127 elsewhere.
            if (deviceType == "McKinleyC")
            {
                dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopB", "AC Loadline", temp == 0 ? "OFF" : "ENABLED"));
            }
            else
            {
                dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopB", "AC Loadline", temp == 127 ? "OFF" : "ENABLED"));
            }

            register = deviceRegisterValues.Find(r => r.RegName.Equals("mod1_ll_bps_bw"));
            temp = Convert.ToInt32(register.RegValue.ToString());

            // phases holds one display text per slot, so rows can be emitted in ascending order
            // after the descending fill loop.
            string[] phases = new string[reserve];
            // Walks slots from reserve-1 down to 0. Every index of phases is assigned, while
            // lp1_phasePos is set only where the LoopB map has a '1'.
            for (int i = reserve - 1; i >= 0; i--)
            {
                tempString = "-";
                // The same right-to-left indexing as LoopA: slot i reads character reserve-1-i of
                // lp1_phaseMap.
                if (lp1_phaseMap[reserve - (i + 1)] == '1')
                {
                    register = deviceRegisterValues.Find(r => r.RegName.Equals("mod1_tlvr" + i + "_phase_position"));

                    phases[i] = "Phase " + (Convert.ToDouble(register.RegValue) + 1);
                    // A position register of 0 gives 'LoopB-Phase1'.
                    lp1_phasePos[i] = "LoopB-Phase" + ((Convert.ToDouble(register.RegValue.ToString()) + 1));
               }
                else
                {
                    phases[i] = "-";
                }
            }

            for (int i = 0; i < reserve; i++)
            {
                tempString = "-";
                // Rows are emitted in ascending slot order from the precomputed phases text.
                dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopB", "PWM " + (i + 1) + " (Position " + i + ")", phases[i]));

                // Any entry other than the empty string counts as placed. The caller's array must
                // therefore hold "" in slots LoopB does not use for those slots to show '-'.
                if (lp1_phasePos[i] != "")
                {
                    if (one_kohm_mode[reserve - 1 - i] == '1' && is_v_mode_en[reserve - i] == '1')
                    {
                        tempString = "-";
                    }
                    else if (one_kohm_mode[reserve - 1 - i] == '1')
                    {
                        tempString = "Internal resistor";
                    }
                    else if (is_v_mode_en[reserve - i] == '1')
                    {
                        tempString = "External resistor";
                    }
                    else
                    {
                        tempString = "-";
                    }

                    // The final loop below sets this entry from LoopB's placement.
                    current_mode[i] = lp0_phasePos[i] + " - " + tempString;
                }
                // The same 1kΩ mapping as LoopA: '-', 'Off' for external or 'On' for internal.
                dgFile.Add(new MiscClass.DataGridValue("Basic Controller Settings", "LoopB", "Pwm " + (i + 1) + " 1kΩ", tempString == "-" ? "-" : (tempString == "External resistor" ? "Off" : "On")));
            }
            
            // The final current_mode entries use the same reserve-1-i and reserve-i indexing as
            // above.
            for (int i = reserve - 1; i >= 0; i--)
            {
                // Runs after the row loop so that, for each slot LoopB places, current_mode ends
                // as the LoopB placement with its resistor mode. Slots LoopB leaves empty keep the
                // LoopA text.
                if (lp1_phasePos[i] != "")
                {                    
                    if (one_kohm_mode[reserve - 1 - i] == '1' && is_v_mode_en[reserve - i] == '1')
                    {
                        tempString = "-";
                    }
                    else if (one_kohm_mode[reserve - 1 - i] == '1')
                    {
                        tempString = "Internal resistor";
                    }
                    else if (is_v_mode_en[reserve - i] == '1')
                    {
                        tempString = "External resistor";
                    }
                    else
                    {
                        tempString = "-";
                    }

                    // For example, a position register of 1 with only the one_kohm bit set gives
                    // 'LoopB-Phase2 - Internal resistor'.
                    current_mode[i] = lp1_phasePos[i] + " - " + tempString;
                }
            }
        }
    }
}
