/*
 * Checks one loaded device's register values against a list of configuration rules. Separately, it
 * compares the registers of two loaded devices side by side, and each job fills its own grid. For
 * the checker, FillDataGrid_checker keeps only the rules whose family, part-number, mask-letter
 * and communication-type bits fit the selected device. For each kept rule it takes the actual
 * value from a matching dgFile_checker entry, or else from the device's raw register, and pairs it
 * with the expected value; the collected rows are then written in full or only where they differ,
 * depending on cbChecker. The register comparator pairs the two devices' registers by position and
 * marks those whose value text differs, and both grids are rebuilt from scratch on each call.
 */
using ConfigRuleChecker;
using MiscClass;
using RegisterTable;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static ConfigRuleChecker.clConfigRuleList;
using static RegisterInformation.Device;
using static RegisterInformation.Register;
using Microsoft.Win32;
using RegisterInformation;

namespace PowerCodeComparator
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Register definitions, searched by Name in the checker's fallback path to read a
        /// register's bit length, which sets how many hex digits its value is padded to.
        /// </summary>
        RegisterTable.clRegisterList DeviceRegisterLists;
        private ToolStripMenuItem extParFileToolStripMenuItem;
        private ComboBox cbSlaveAddress1_reg;
        private CheckBox cbEnAllFields_reg;
        private DataGridView dataGridView_Compare_Reg;
        private Button bSaveResult_reg;
        private ComboBox cbSlaveAddress2_reg;
        private TextBox tbMsg1;
        private DataGridView dataGridView_config;
        private ComboBox cbSlaveAddress1_config;
        private Button bSaveResult_checker;
        private TextBox tbNumDif_Reg;
        private CheckBox cbChecker;
        /// <summary>
        /// Rules the checker walks in order; each carries family, part-number, mask and
        /// communication-type bit fields plus the register name, rule number, comment and expected
        /// value as a number or a string.
        /// </summary>
        ConfigRuleChecker.clConfigRuleList ConfigRule;
        /// <summary>
        /// Prepared values searched by register name and rule number before the checker falls back
        /// to the device's raw register; the checker treats -1111 as an unset numeric field and
        /// null as an unset string field.
        /// </summary>
        private List<DataGridValue> dgFile_checker;
        /// <summary>
        /// DeviceList1 feeds the checker through cbSlaveAddress1_config; DeviceList1_reg and
        /// DeviceList2_reg feed the two sides of the register comparator, each indexed by its own
        /// combo box's SelectedIndex.
        /// </summary>
        private List<RegisterInformation.Device> DeviceList1, DeviceList1_reg, DeviceList2_reg;

        /// ------------------ CHECKER ------------------ ///
        private void FillDataGrid_checker()
        {

            // Rows are gathered here and only written to the grid after every rule has been
            // processed, so an exception while processing rules leaves the grid empty, since it
            // was cleared below.
            List<DataGridValue> dgFile_temp = new List<DataGridValue>();
            dgFile_temp.Clear();
            List<string> t1_Check = new List<string>();
            List<string> t2_Check = new List<string>();
            string platformCheck = "";


            // CONVERT UINT8BIN TO STRING LIST

            List<string> Rules_Title = new List<string>();
            string RulesTitle_bit = "";
            string RulesTitles_PNList_Mask = "";
            char FwConfig_lp = ' ';
            string fw_check_lp0 = "";
            char FwConfig_lp0 = ' ';
            string fw_check_lp1 = "";
            char FwConfig_lp1 = ' ';
            // The position of each name is its bit number in the rule's Family field: bit 0 is the
            // first family, bit 1 the second.
            string[] RulesTitles_FamilyName = { "McKinley", "Rainier" };        // the array list sequence should not be modified ! 
            // Index k in a part list stands for bit k + 8 of the rule's Pn_mask, so McKinley parts
            // use bits 8 to 10 and Rainier parts bits 8 to 12.
            string[] RulesTitles_PNList_McKinley = { "XDPE15254", "XDPE15284", "XDPE152C4" };
            string[] RulesTitles_PNList_Rainier = { "XDPE19283", "XDPE19284", "XDPE192A3", "XDPE192C3", "XDPE192C4" };
            string[] RulesTitles_MaskName = { "A", "B", "C", "D" };      // the array list sequence should not be modified ! 
            // Index k stands for bit k of Hsif_mode; bits 4 to 6 map to empty names, which can be
            // added to t2_Check but never equal any platform name chosen below.
            string[] RulesTitles_ComType = { "SVI3", "SVID", "AVS", "NVIDIA", "", "", "", "PMBus" };      // the array list sequence should not be modified ! 
            string[] RulesTitles_PNList;

            // Clearing first and disabling save means a run that fails before writing any rows
            // leaves an empty grid with save off.
            dataGridView_config.Rows.Clear();
            bSaveResult_checker.Enabled = false;

            try
            {
                string DeviceType = DeviceList1[cbSlaveAddress1_config.SelectedIndex].DeviceType;
                // Substring with Length - 1 throws when DeviceName is empty, and the catch then
                // shows its message.
                string DeviceName = DeviceList1[cbSlaveAddress1_config.SelectedIndex].DeviceName.Substring(0, DeviceList1[cbSlaveAddress1_config.SelectedIndex].DeviceName.Length - 1);
                string DeviceDieIndex = DeviceList1[cbSlaveAddress1_config.SelectedIndex].DeviceName.Substring(DeviceList1[cbSlaveAddress1_config.SelectedIndex].DeviceName.Length - 1, 1);

                // With both flags set to '1', FwConfig_lp is '1' for every rule, so the kept-rule
                // test below decides on titles and communication type alone.
                FwConfig_lp0 = '1';      // Temporarily skip LP checking
                FwConfig_lp1 = '1';

                // Get fw_check_lp0 value from selected device file
                switch (DeviceList1[cbSlaveAddress1_config.SelectedIndex].DeviceRegisterValues.Find(x => x.RegName.Equals("fw_config_device_personality_lp0")).RegValueInt)
                {
                    // The personality register's integer picks loop 0's communication type: 0, 1
                    // and 2 map to names found in RulesTitles_ComType, and any other value gives
                    // "-", which matches no entry there, so loop-0 rules are then never listed.
                    case 0:
                        fw_check_lp0 = "PMBus";
                        break;
                    case 1:
                        fw_check_lp0 = "SVI3";
                        break;
                    case 2:
                        fw_check_lp0 = "SVID";
                        break;
                    default:
                        fw_check_lp0 = "-";           // "-" means not identify the current communication type
                        break;
                }
                // Get fw_check_lp1 value from selected device file
                switch (DeviceList1[cbSlaveAddress1_config.SelectedIndex].DeviceRegisterValues.Find(x => x.RegName.Equals("fw_config_device_personality_lp1")).RegValueInt)
                {
                    // Same mapping for loop 1, used for rules whose register name carries a loop-1
                    // marker.
                    case 0:
                        fw_check_lp1 = "PMBus";
                        break;
                    case 1:
                        fw_check_lp1 = "SVI3";
                        break;
                    case 2:
                        fw_check_lp1 = "SVID";
                        break;
                    default:
                        fw_check_lp1 = "-";
                        break;
                }
                // j is declared here so the inner loops can share it; each rule starts with empty
                // t1_Check, t2_Check and Rules_Title, so nothing carries over from the previous
                // rule.
                for (int i = 0, j = 0; i < ConfigRule.configRuleLists.Count; i++)     
                {
                    t1_Check.Clear();
                    t2_Check.Clear();
                    Rules_Title.Clear();

                    // Loop 0 is the default for every rule; the marker checks further down may
                    // switch it to loop 1.
                    platformCheck = fw_check_lp0;
                    FwConfig_lp = FwConfig_lp0;

                    // identify device type and family, and Pn and Mask to filter out improper rules list
                    RulesTitle_bit = Dec2Bin((Int32)ConfigRule.configRuleLists[i].Family, 8);
                    // Bits are read from the end of the binary string, so the last character is
                    // bit 0. For example, Family 3 gives "00000011" and both families are kept,
                    // while Family 2 gives "00000010" and only Rainier is kept.
                    for (j = 0; j < RulesTitles_FamilyName.Count(); j++)        //1. compare family name 
                    {
                        if (RulesTitle_bit[RulesTitle_bit.Length - (j + 1)] == '1')
                        {
                            t1_Check.Add(RulesTitles_FamilyName[j]);
                        }
                    }
                    for (j = 0; j < t1_Check.Count; j++)                        //2. compare Pn part number
                    {

                        // Any family other than McKinley uses the Rainier part list, and when both
                        // families are set the same Pn_mask bits are applied to each list in turn.
                        switch (t1_Check[j])
                        {
                            case ("McKinley"):
                                RulesTitles_PNList = RulesTitles_PNList_McKinley;
                                break;
                            default:
                                RulesTitles_PNList = RulesTitles_PNList_Rainier;
                                break;

                        }

                        // Pn_mask is widened to 24 characters; character 23 - n holds bit n, so
                        // part k's bit sits at 15 - k and mask letter m's bit at 23 - m.
                        RulesTitle_bit = Dec2Bin((Int32)ConfigRule.configRuleLists[i].Pn_mask, 24);
                        for (int k = 0; k < RulesTitles_PNList.Count(); k++)
                        {

                            // RulesTitles_PNList_Mask keeps the last part whose bit was set, but
                            // titles are only added while the current part's own bit is set, so
                            // every title uses the current part.
                            if (RulesTitle_bit[23 - k - 8] == '1')
                            {
                                RulesTitles_PNList_Mask = RulesTitles_PNList[k];
                            }

                            // For example, Pn_mask 0x105 on a McKinley rule sets bit 8 and bits 2
                            // and 0, giving two titles: the first McKinley part with "A" appended
                            // and the same part with "C" appended.
                            for (int m = 0; m < RulesTitles_MaskName.Count(); m++)
                            {
                                // The mask-letter bits are the low four bits (bit 0 = "A", bit 3 =
                                // "D"). Each letter is appended to this part number, so one rule
                                // yields titles such as part + "A" and part + "C" that are later
                                // matched against DeviceName. Parts whose bit is clear get none.
                                if (RulesTitle_bit[23 - k - 8] == '1' && RulesTitle_bit[23 - m] == '1')
                                {
                                    Rules_Title.Add(RulesTitles_PNList_Mask + RulesTitles_MaskName[m]);
                                }
                            }
                        }
                    }
                    // For example, Hsif_mode 0x82 sets bits 1 and 7, so t2_Check becomes "SVID"
                    // and "PMBus".
                    RulesTitle_bit = Dec2Bin((Int32)ConfigRule.configRuleLists[i].Hsif_mode, 8);     //3. compare Hsif_mode type
                    for (int k = 0; k < RulesTitles_ComType.Count(); k++)
                    {
                        if (RulesTitle_bit[RulesTitle_bit.Length - (k + 1)] == '1')
                        {
                            t2_Check.Add(RulesTitles_ComType[k]);
                        }
                    }
                    // Names with a loop-0 marker keep loop 0, names with a loop-1 marker switch to
                    // loop 1, and names with neither stay on loop 0; the loop-0 test runs first,
                    // so a name carrying both kinds of marker uses loop 0.
                    if (ConfigRule.configRuleLists[i].Register_name.Contains("tlm0") || ConfigRule.configRuleLists[i].Register_name.Contains("svid0") || ConfigRule.configRuleLists[i].Register_name.Contains("pmb0") ||
                        ConfigRule.configRuleLists[i].Register_name.Contains("loop0") || ConfigRule.configRuleLists[i].Register_name.Contains("vc0") || ConfigRule.configRuleLists[i].Register_name.Contains("avr")) {
                        platformCheck = fw_check_lp0;
                        FwConfig_lp = FwConfig_lp0;
                    }
                    else if (ConfigRule.configRuleLists[i].Register_name.Contains("tlm1") || ConfigRule.configRuleLists[i].Register_name.Contains("svid1") || ConfigRule.configRuleLists[i].Register_name.Contains("pmb1") ||
                        ConfigRule.configRuleLists[i].Register_name.Contains("loop1") || ConfigRule.configRuleLists[i].Register_name.Contains("vc1") || ConfigRule.configRuleLists[i].Register_name.Contains("bvr")) {
                        platformCheck = fw_check_lp1;
                        FwConfig_lp = FwConfig_lp1;
                    }

                    // The rule is kept only when the full device name equals one of the built
                    // titles, the chosen loop's communication type is among the rule's types, and
                    // the loop flag is '1'.
                    if (Rules_Title.Contains(DeviceList1[cbSlaveAddress1_config.SelectedIndex].DeviceName)
                        && t2_Check.Contains(platformCheck) && FwConfig_lp == '1')
                    {

                        // The first dgFile_checker entry with the same register name and a rule
                        // number of "-" or the rule's own number is used. Once it is found, the
                        // fallback to the device's raw register is skipped, even when that entry
                        // adds no row.
                        bool findValueInDataGridFile = false;
                        for (j = 0; j < dgFile_checker.Count && !findValueInDataGridFile ; j++)
                        {
                            if (dgFile_checker[j].Register == ConfigRule.configRuleLists[i].Register_name)
                            {
                                if (dgFile_checker[j].RuleNumber == "-" || dgFile_checker[j].RuleNumber == ConfigRule.configRuleLists[i].RuleNumber)
                                {
                                    findValueInDataGridFile = true;

                                    // Inside the kept-rule test the platform check is already
                                    // true, so this branch turns on the "default hsif values"
                                    // comment alone; which value pair is shown depends on which
                                    // expected field of the entry is set.
                                    if (t2_Check.Contains(platformCheck) && !(ConfigRule.configRuleLists[i].Comment.Contains("default hsif values")))
                                    {
                                        if (((dgFile_checker[j].Register).Contains("tlm0") || (dgFile_checker[j].Register).Contains("svid0") || 
                                            (dgFile_checker[j].Register).Contains("tlm1") || (dgFile_checker[j].Register).Contains("svid1")) && FwConfig_lp == '0')
                                        {
                                            break;
                                        }
                                        else if (dgFile_checker[j].ExpRegValueDouble != -1111)
                                        {
                                            // A set expected double makes this a double
                                            // comparison; in every row built from an entry, the
                                            // entry's own comment is used when it is not null,
                                            // otherwise the rule's.
                                            dgFile_temp.Add(new DataGridValue(dgFile_checker[j].DlgName, dgFile_checker[j].Loop, dgFile_checker[j].DlgFieldName, dgFile_checker[j].Value, dgFile_checker[j].Register,
                                            dgFile_checker[j].RegDoubleValue, dgFile_checker[j].ExpRegValueDouble, dgFile_checker[j].Comment != null ? dgFile_checker[j].Comment : ConfigRule.configRuleLists[i].Comment));
                                            break;
                                        }
                                        else if (dgFile_checker[j].ExpRegIntValue == -1111 && dgFile_checker[j].ExpRegValueDouble == -1111 && dgFile_checker[j].ExpRegValueString == null)       // the value in file is 0x numbers
                                        {
                                            // With no expected value in the entry, the expected
                                            // value comes from the rule: its string value against
                                            // the entry's actual string, otherwise its numeric
                                            // value cast to int against the entry's actual int.
                                            if (dgFile_checker[j].RegStringValue != null)
                                            {
                                                dgFile_temp.Add(new DataGridValue(dgFile_checker[j].DlgName, dgFile_checker[j].Loop, dgFile_checker[j].DlgFieldName, dgFile_checker[j].Value, dgFile_checker[j].Register,
                                                    dgFile_checker[j].RegStringValue, ConfigRule.configRuleLists[i].RegisterRule_String_value, dgFile_checker[j].Comment != null ? dgFile_checker[j].Comment : ConfigRule.configRuleLists[i].Comment));
                                                break;
                                            }
                                            else
                                            {
                                                if (dgFile_checker[j].RegIntValue != -1111)
                                                {
                                                    dgFile_temp.Add(new DataGridValue(dgFile_checker[j].DlgName, dgFile_checker[j].Loop, dgFile_checker[j].DlgFieldName, dgFile_checker[j].Value, dgFile_checker[j].Register,
                                                        dgFile_checker[j].RegIntValue, (int)(ConfigRule.configRuleLists[i].Register_value), dgFile_checker[j].Comment != null ? dgFile_checker[j].Comment : ConfigRule.configRuleLists[i].Comment));
                                                    break;
                                                }
                                                else
                                                {
                                                    // Neither an actual string nor an actual int is set,
                                                    // so no row is added for this rule, and because the
                                                    // entry counts as found the raw-register fallback
                                                    // does not run either.
                                                    break;
                                                }
                                            }
                                        }
                                        else if (dgFile_checker[j].ExpRegValueString != null)
                                        {
                                            // A set expected string compares as text against the
                                            // entry's actual string.
                                            dgFile_temp.Add(new DataGridValue(dgFile_checker[j].DlgName, dgFile_checker[j].Loop, dgFile_checker[j].DlgFieldName, dgFile_checker[j].Value, dgFile_checker[j].Register,
                                                dgFile_checker[j].RegStringValue, dgFile_checker[j].ExpRegValueString, dgFile_checker[j].Comment != null ? dgFile_checker[j].Comment : ConfigRule.configRuleLists[i].Comment));
                                            break;
                                        }
                                        else
                                        {
                                            // Otherwise both int fields of the entry serve as
                                            // actual and expected values.
                                            dgFile_temp.Add(new DataGridValue(dgFile_checker[j].DlgName, dgFile_checker[j].Loop, dgFile_checker[j].DlgFieldName, dgFile_checker[j].Value, dgFile_checker[j].Register,
                                                dgFile_checker[j].RegIntValue, dgFile_checker[j].ExpRegIntValue, dgFile_checker[j].Comment != null ? dgFile_checker[j].Comment : ConfigRule.configRuleLists[i].Comment));
                                            break;
                                        }

                                    }
                                    else if (t2_Check.Contains(platformCheck) && FwConfig_lp == '0' )          
                                    {
                                        // Looks up the loop-1 counterpart of the rule's register
                                        // by swapping each loop-0 marker for its loop-1 form, for
                                        // example "vc0" becomes "vc1" and "avr" becomes "bvr".
                                        DataGridValue dgFile_temp2 = dgFile_checker.Find(x => x.Register == ConfigRule.configRuleLists[i].Register_name.Replace("tlm0", "tlm1").Replace("svid0", "svid1")
                                            .Replace("pmb0", "pmb1").Replace("loop0", "loop1").Replace("vc0", "vc1").Replace("avr", "bvr"));
                                        if (dgFile_temp2.Register != null)
                                        {
                                            if (!string.IsNullOrEmpty(ConfigRule.configRuleLists[i].RegisterRule_String_value))        // value is string in rules
                                            {
                                                dgFile_temp.Add(new DataGridValue(dgFile_checker[j].DlgName, dgFile_checker[j].Loop, dgFile_checker[j].DlgFieldName, dgFile_checker[j].Value, dgFile_checker[j].Register,
                                                dgFile_checker[j].RegIntValue, ConfigRule.configRuleLists[i].RegisterRule_String_value, dgFile_checker[j].Comment != null ? dgFile_checker[j].Comment : ConfigRule.configRuleLists[i].Comment));
                                            }
                                            else
                                            {
                                                dgFile_temp.Add(new DataGridValue(dgFile_checker[j].DlgName, dgFile_checker[j].Loop, dgFile_checker[j].DlgFieldName, dgFile_checker[j].Value, dgFile_checker[j].Register,
                                                    dgFile_checker[j].RegIntValue, ConfigRule.configRuleLists[i].Register_value.ToString(), dgFile_checker[j].Comment != null ? dgFile_checker[j].Comment : ConfigRule.configRuleLists[i].Comment));
                                            }

                                            break;
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                    else if (!t2_Check.Contains(platformCheck) || FwConfig_lp != '0')
                                    {
                                        // A rule whose comment contains "default hsif values"
                                        // reaches this branch, which ends the search with the
                                        // entry counted as found, so no row is added for it.
                                        break;
                                    }
                                }
                            }
                        }
                        // The fallback reads the value straight from the device's register of the
                        // same name and takes the expected value from the rule itself.
                        if (findValueInDataGridFile == false && !ConfigRule.configRuleLists[i].Comment.Contains("default hsif values"))
                        {
                            // The register whose name equals the rule name is used. A null
                            // result throws into the catch.
                            RegisterInformation.Register DeviceFile = DeviceList1[cbSlaveAddress1_config.SelectedIndex].DeviceRegisterValues.Find(x => x.RegName.Equals(ConfigRule.configRuleLists[i].Register_name));

                            //find register length to decide how long the register should be in string 
                            int num_of_address = 0;
                            int StrLength_Reg = 0;

                            // The search runs until a definition with the same name appears; a
                            // rule register absent from DeviceRegisterLists runs the index past
                            // the end, and that exception goes to the catch.
                            while (DeviceRegisterLists.registerLists[num_of_address].Name != ConfigRule.configRuleLists[i].Register_name)
                            {
                                num_of_address++;
                            }
                            // The bit length is rounded up to whole hex digits: Length 8 gives 2,
                            // and Length 10 gives 2 + 1 = 3, so a value of 5 is later shown as
                            // "0x005".
                            StrLength_Reg = (DeviceRegisterLists.registerLists[num_of_address].Length / 4) + ((DeviceRegisterLists.registerLists[num_of_address].Length % 4 == 0) ? 0 : 1);


                            // For these two registers the rule only applies when the related
                            // source-select register reads 1; otherwise the expected value is set
                            // to the actual one, so the row shows no difference.
                            if (ConfigRule.configRuleLists[i].Register_name == "tsen_kfp_index_src4" || ConfigRule.configRuleLists[i].Register_name == "tsen_kfp_index_src5")
                            {
                                if (ConfigRule.configRuleLists[i].Register_name == "tsen_kfp_index_src4")
                                {
                                    // The first register whose name contains this text is used;
                                    // its value text must parse as a decimal integer, or
                                    // Convert.ToInt32 throws into the catch.
                                    RegisterInformation.Register DeviceFile2 = DeviceList1[cbSlaveAddress1_config.SelectedIndex].DeviceRegisterValues.Find(x => x.RegName.Contains("ts_btsen_src_sel"));
                                    dgFile_temp.Add(new DataGridValue("", "", "", DeviceFile.RegValue.ToString(), DeviceFile.RegName, DeviceFile.RegValueInt, Convert.ToInt32(DeviceFile2.RegValue.ToString()) == 1 ? Convert.ToInt32(ConfigRule.configRuleLists[i].Register_value) : DeviceFile.RegValueInt, ConfigRule.configRuleLists[i].Comment));
                                }
                                else
                                {
                                    RegisterInformation.Register DeviceFile2 = DeviceList1[cbSlaveAddress1_config.SelectedIndex].DeviceRegisterValues.Find(x => x.RegName.Contains("ts_atsen_src_sel"));
                                    dgFile_temp.Add(new DataGridValue("", "", "", DeviceFile.RegValue.ToString(), DeviceFile.RegName, DeviceFile.RegValueInt, Convert.ToInt32(DeviceFile2.RegValue.ToString()) == 1 ? Convert.ToInt32(ConfigRule.configRuleLists[i].Register_value) : DeviceFile.RegValueInt, ConfigRule.configRuleLists[i].Comment));
                                }
                            }
                            else if (DeviceFile.RegValue.ToString().Contains("0x"))
                            {
                                // When the device value is already hex text, the rule's string
                                // value is used if it is not null. Otherwise its number is written
                                // as hex padded to the device text's digit count; for example,
                                // "0x00FF" with a rule value of 16 gives "0x0010".
                                dgFile_temp.Add(new DataGridValue("", "", "", DeviceFile.RegValue.ToString(), DeviceFile.RegName, DeviceFile.RegValue.ToString(), ConfigRule.configRuleLists[i].RegisterRule_String_value ?? "0x" + ((UInt32)ConfigRule.configRuleLists[i].Register_value).ToString("X").PadLeft(DeviceFile.RegValue.ToString().Length - 2, '0'), ConfigRule.configRuleLists[i].Comment));
                            }
                            else if (ConfigRule.configRuleLists[i].RegisterRule_String_value != null)
                            {
                                // A string rule against a non-hex device value compares the
                                // device's integer, written as hex with StrLength_Reg digits, to
                                // the rule's text.
                                dgFile_temp.Add(new DataGridValue("", "", "", "0x" + DeviceFile.RegValueInt.ToString("X").PadLeft(StrLength_Reg, '0'), DeviceFile.RegName, "0x" + DeviceFile.RegValueInt.ToString("X").PadLeft(StrLength_Reg, '0'), ConfigRule.configRuleLists[i].RegisterRule_String_value, ConfigRule.configRuleLists[i].Comment));
                            }
                            else
                            {
                                // Otherwise both sides are integers, with the rule's value
                                // converted by Convert.ToInt32.
                                dgFile_temp.Add(new DataGridValue("", "", "", DeviceFile.RegValue.ToString(), DeviceFile.RegName, DeviceFile.RegValueInt, Convert.ToInt32((ConfigRule.configRuleLists[i].Register_value)), ConfigRule.configRuleLists[i].Comment));
                            }
                        } 
                        else if (findValueInDataGridFile == false && ConfigRule.configRuleLists[i].Comment.Contains("default hsif values") && t2_Check.Contains(platformCheck) && FwConfig_lp == '0')
                        {
                            // Reads the loop-1 copy of the two hsif registers named here and
                            // compares its integer to the rule's string value or, when that is
                            // empty, to its numeric value as text; the shown value is two-digit
                            // padded hex.
                            RegisterInformation.Register DeviceFile = DeviceList1[cbSlaveAddress1_config.SelectedIndex].DeviceRegisterValues.Find(x => x.RegName.Equals(ConfigRule.configRuleLists[i].Register_name.Replace("tsen_hsif_index0", "tsen_hsif_index1").Replace("sif_hsif_reg_ctrl0", "sif_hsif_reg_ctrl1")));
                            dgFile_temp.Add(new DataGridValue("", "", "", "0x" + DeviceFile.RegValueInt.ToString("X").PadLeft(2, '0'), DeviceFile.RegName, DeviceFile.RegValueInt, (!string.IsNullOrEmpty(ConfigRule.configRuleLists[i].RegisterRule_String_value) ? ConfigRule.configRuleLists[i].RegisterRule_String_value : ConfigRule.configRuleLists[i].Register_value.ToString()), ConfigRule.configRuleLists[i].Comment));
                        }
                    
                    }
                }
                // Columns 0 to 4 wrap their text and rows grow to fit it, while column 5, the
                // comment, does not wrap.
                for (int i = 0; i < 5; i++)
                {
                    dataGridView_config.Columns[i].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dataGridView_config.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                }


                // gridRow counts the rows actually added, which matters only in differences-only
                // mode where entries are skipped; in full mode row i matches entry i because the
                // grid was cleared at the start.
                int gridRow=0;
                for (int i =0; i<dgFile_temp.Count(); i++)
                {
                    if (cbChecker.Checked == false)
                    {
                        dataGridView_config.Rows.Add("", "", "", "", "", "");
                        dataGridView_config.Rows[i].Cells[0].Value = dgFile_temp[i].DlgName;
                        dataGridView_config.Rows[i].Cells[1].Value = dgFile_temp[i].Loop;
                        if (dgFile_temp[i].DlgFieldName != "")
                        {
                            dataGridView_config.Rows[i].Cells[2].Value = dgFile_temp[i].DlgFieldName;
                        }
                        else
                        {
                            dataGridView_config.Rows[i].Cells[2].Value = dgFile_temp[i].Register;
                        }

                        // The raw integer is appended in brackets only when the field name
                        // contains the register name; fallback rows have an empty field name, so
                        // they show Value alone and column 2 shows the register name.
                        if ((dgFile_temp[i].DlgFieldName.Contains(dgFile_temp[i].Register)) && dgFile_temp[i].RegIntValue != -1111)
                        {
                            dataGridView_config.Rows[i].Cells[3].Value = dgFile_temp[i].Value + " (" + dgFile_temp[i].RegIntValue + ")";
                        }
                        else
                        {
                            dataGridView_config.Rows[i].Cells[3].Value = dgFile_temp[i].Value;
                        }

                        // The expected column follows whichever actual value is set: the int
                        // first, then the double, then the string.
                        if (dgFile_temp[i].RegIntValue != -1111)
                        {
                            dataGridView_config.Rows[i].Cells[4].Value = dgFile_temp[i].ExpRegIntValue;
                        }
                        else if (dgFile_temp[i].RegDoubleValue != -1111)            // for ktemp compare
                        {
                            dataGridView_config.Rows[i].Cells[4].Value = dgFile_temp[i].ExpRegValueDouble;
                        }
                        else
                        {
                            dataGridView_config.Rows[i].Cells[4].Value = dgFile_temp[i].ExpRegValueString;
                        }

                        dataGridView_config.Rows[i].Cells[5].Value = dgFile_temp[i].Comment;
                        // A row turns red when any of the int, string or double pairs differ.
                        if (dgFile_temp[i].RegIntValue != dgFile_temp[i].ExpRegIntValue
                            || dgFile_temp[i].RegStringValue != dgFile_temp[i].ExpRegValueString
                            || dgFile_temp[i].RegDoubleValue != dgFile_temp[i].ExpRegValueDouble)
                        {
                            dataGridView_config.Rows[i].Cells[0].Style = new DataGridViewCellStyle() { ForeColor = Color.Red };
                            dataGridView_config.Rows[i].Cells[1].Style = new DataGridViewCellStyle() { ForeColor = Color.Red };
                            dataGridView_config.Rows[i].Cells[2].Style = new DataGridViewCellStyle() { ForeColor = Color.Red };
                            dataGridView_config.Rows[i].Cells[3].Style = new DataGridViewCellStyle() { ForeColor = Color.Red };
                            dataGridView_config.Rows[i].Cells[4].Style = new DataGridViewCellStyle() { ForeColor = Color.Red };
                            dataGridView_config.Rows[i].Cells[5].Style = new DataGridViewCellStyle() { ForeColor = Color.Red };
                        }
                    }
                    else      // checker mode on, only different values will be listed
                    {
                        // Uses the same difference test as full mode; matching entries are skipped
                        // and do not advance gridRow.
                        if (dgFile_temp[i].RegIntValue != dgFile_temp[i].ExpRegIntValue || dgFile_temp[i].RegStringValue != dgFile_temp[i].ExpRegValueString || dgFile_temp[i].RegDoubleValue != dgFile_temp[i].ExpRegValueDouble)
                        {
                           dataGridView_config.Rows.Add("", "", "", "", "", "");
                           dataGridView_config.Rows[gridRow].Cells[0].Value = dgFile_temp[i].DlgName;
                           dataGridView_config.Rows[gridRow].Cells[1].Value = dgFile_temp[i].Loop;

                           if (dgFile_temp[i].DlgFieldName != "")
                           {
                               dataGridView_config.Rows[gridRow].Cells[2].Value = dgFile_temp[i].DlgFieldName;
                           }
                           else
                           {
                               dataGridView_config.Rows[gridRow].Cells[2].Value = dgFile_temp[i].Register;
                           }

                           if ((dgFile_temp[i].DlgFieldName.Contains(dgFile_temp[i].Register)) && dgFile_temp[i].RegIntValue != -1111)
                           {
                               dataGridView_config.Rows[gridRow].Cells[3].Value = dgFile_temp[i].Value + " (" + dgFile_temp[i].RegIntValue + ")";
                           }
                           else
                           {
                               dataGridView_config.Rows[gridRow].Cells[3].Value = dgFile_temp[i].Value;
                           }

                           if (dgFile_temp[i].RegIntValue != -1111)
                           {
                               dataGridView_config.Rows[gridRow].Cells[4].Value = dgFile_temp[i].ExpRegIntValue;
                           }
                           else if (dgFile_temp[i].RegDoubleValue != -1111)            // for ktemp compare
                           {
                               dataGridView_config.Rows[gridRow].Cells[4].Value = dgFile_temp[i].ExpRegValueDouble;
                           }
                           else
                           {
                               dataGridView_config.Rows[gridRow].Cells[4].Value = dgFile_temp[i].ExpRegValueString;
                           }

                           dataGridView_config.Rows[gridRow].Cells[5].Value = dgFile_temp[i].Comment;

                           dataGridView_config.Rows[gridRow].Cells[0].Style = new DataGridViewCellStyle() { ForeColor = Color.Red };
                           dataGridView_config.Rows[gridRow].Cells[1].Style = new DataGridViewCellStyle() { ForeColor = Color.Red };
                           dataGridView_config.Rows[gridRow].Cells[2].Style = new DataGridViewCellStyle() { ForeColor = Color.Red };
                           dataGridView_config.Rows[gridRow].Cells[3].Style = new DataGridViewCellStyle() { ForeColor = Color.Red };
                           dataGridView_config.Rows[gridRow].Cells[4].Style = new DataGridViewCellStyle() { ForeColor = Color.Red };
                           dataGridView_config.Rows[gridRow].Cells[5].Style = new DataGridViewCellStyle() { ForeColor = Color.Red };
                            gridRow++;
                       }
                    }
                }
                // Saving is enabled only when there is at least one row, so in differences-only
                // mode a fully matching device leaves save off.
                if (dataGridView_config.RowCount > 0)
                {
                    bSaveResult_checker.Enabled = true;
                }

            }
            catch
            {
                // Any exception while reading the device, rules or prepared values ends here; rows
                // already written stay in the grid, and the menu item is disabled.
                MessageBox.Show("Missing register information from the loaded configuration file.", "Configuration File Register Error");
                extParFileToolStripMenuItem.Enabled = false;
            }
        }

        private void cbChecker_CheckedChanged(object sender, EventArgs e)
        {
            // Switching the checker mode rebuilds the whole grid, because rows left out in
            // differences-only mode are never kept.
            FillDataGrid_checker();
        }
        /// ------------------ CHECKER ------------------ ///

        //========================================================================================================================//

        /// ------------------ REGISTER COMPARATOR ------------------ ///
        private void FillDataGrid_Register()
        {
            // Both selections are read on every call, so a change in either combo box compares the
            // current pair.
            int DeviceIndex1 = cbSlaveAddress1_reg.SelectedIndex;
            int DeviceIndex2 = cbSlaveAddress2_reg.SelectedIndex;
            List<RegisterInformation.Register> DeviceFile1;
            List<RegisterInformation.Register> DeviceFile2;

            string temp1;
            string temp2;

            int number_of_different_reg = 0;
            int gridRow = 0;

            // The count and the message are hidden first, so a result from an earlier pair is not
            // left on screen.
            tbNumDif_Reg.Visible = false;
            tbMsg1.Visible = false;

            dataGridView_Compare_Reg.Rows.Clear();

            bSaveResult_reg.Enabled = false;
            // With either list empty nothing is compared, the grid stays empty and save stays
            // disabled.
            if (DeviceList1_reg.Count() > 0 && DeviceList2_reg.Count() > 0)
            {
                // Devices of different types, or with different register counts, are not
                // compared; only the message is shown.
                if (DeviceList1_reg[DeviceIndex1].DeviceType != DeviceList2_reg[DeviceIndex2].DeviceType
                    || DeviceList1_reg[DeviceIndex1].DeviceRegisterValues.Count != DeviceList2_reg[DeviceIndex2].DeviceRegisterValues.Count)
                {
                    tbMsg1.Visible = true;
                }
                else
                {
                    DeviceFile1 = DeviceList1_reg[DeviceIndex1].DeviceRegisterValues;
                    DeviceFile2 = DeviceList2_reg[DeviceIndex2].DeviceRegisterValues;
                    // Both lists have the same length here.
                    for (int i = 0; i < DeviceFile1.Count() || i < DeviceFile2.Count(); i++)
                    {

                        // When cbEnAllFields_reg is unchecked every register is listed, matching
                        // ones in black; when it is checked only differing registers are listed.
                        if (!cbEnAllFields_reg.Checked == true)
                        {
                            // A name mismatch only shows a message box, once for each mismatched
                            // pair, and the row still uses the first device's name.
                            if (DeviceFile1[i].RegName != DeviceFile2[i].RegName)
                            {
                                MessageBox.Show("Register name not the same");
                            }
                            dataGridView_Compare_Reg.Rows.Add("", "", "");
                            dataGridView_Compare_Reg.Rows[i].Cells[0].Value = DeviceFile1[i].RegName;
                            dataGridView_Compare_Reg.Rows[i].Cells[1].Value = DeviceFile1[i].RegValue;
                            dataGridView_Compare_Reg.Rows[i].Cells[2].Value = DeviceFile2[i].RegValue;
                            
                            // Values are compared as text, so equal numbers written differently,
                            // such as "0x0A" and "10", count as a difference.
                            temp1 = DeviceFile1[i].RegValue.ToString();
                            temp2 = DeviceFile2[i].RegValue.ToString();
                            if (temp1 != temp2)
                            {
                                number_of_different_reg++;
                                dataGridView_Compare_Reg.Rows[i].Cells[0].Style = new DataGridViewCellStyle() { ForeColor = Color.Red };
                                dataGridView_Compare_Reg.Rows[i].Cells[1].Style = new DataGridViewCellStyle() { ForeColor = Color.Red };
                                dataGridView_Compare_Reg.Rows[i].Cells[2].Style = new DataGridViewCellStyle() { ForeColor = Color.Red };
                            }
                            else
                            {
                                dataGridView_Compare_Reg.Rows[i].Cells[0].Style = new DataGridViewCellStyle() { ForeColor = Color.Black };
                                dataGridView_Compare_Reg.Rows[i].Cells[1].Style = new DataGridViewCellStyle() { ForeColor = Color.Black };
                                dataGridView_Compare_Reg.Rows[i].Cells[2].Style = new DataGridViewCellStyle() { ForeColor = Color.Black };
                            }

                        }
                        else      //show different values only
                        {

                            temp1 = DeviceFile1[i].RegValue.ToString();
                            temp2 = DeviceFile2[i].RegValue.ToString();
                            if (temp1 != temp2)
                            {
                                number_of_different_reg++;
                                dataGridView_Compare_Reg.Rows.Add("", "", "");
                                dataGridView_Compare_Reg.Rows[gridRow].Cells[0].Value = DeviceFile1[i].RegName;
                                dataGridView_Compare_Reg.Rows[gridRow].Cells[1].Value = DeviceFile1[i].RegValue;
                                dataGridView_Compare_Reg.Rows[gridRow].Cells[2].Value = DeviceFile2[i].RegValue;
                                dataGridView_Compare_Reg.Rows[gridRow].Cells[0].Style = new DataGridViewCellStyle() { ForeColor = Color.Red };
                                dataGridView_Compare_Reg.Rows[gridRow].Cells[1].Style = new DataGridViewCellStyle() { ForeColor = Color.Red };
                                dataGridView_Compare_Reg.Rows[gridRow].Cells[2].Style = new DataGridViewCellStyle() { ForeColor = Color.Red };

                                // gridRow tracks the next row to fill, since matching registers
                                // add none in this mode.
                                gridRow++;
                            }
                        }
                    }
                }
            }

            if (dataGridView_Compare_Reg.RowCount > 0)
            {
                bSaveResult_reg.Enabled = true;
            }
            // For example, three mismatches show "(3 differences)"; with none, the count stays
            // hidden.
            if (number_of_different_reg > 0)
            {
                tbNumDif_Reg.Text = "(" + number_of_different_reg + " differences)";
                tbNumDif_Reg.Visible = true;
            }
        }

        private void cbSlaveAddress1_reg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the comparison grid from the new first-device selection together with the
            // current second one.
            int DeviceIndex = cbSlaveAddress1_reg.SelectedIndex;
            string FileName = DeviceList1_reg[DeviceIndex].DeviceName;
            FillDataGrid_Register();
            return;
        }
        private void cbSlaveAddress2_reg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the comparison grid from the new second-device selection together with the
            // current first one.
            int DeviceIndex = cbSlaveAddress2_reg.SelectedIndex;
            string FileName = DeviceList2_reg[DeviceIndex].DeviceName;
            FillDataGrid_Register();
            return;
        }
        /// ------------------ REGISTER COMPARATOR ------------------ ///
    }
}
