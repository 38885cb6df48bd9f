/*
 * Turns raw device register values into labelled rows that describe what each multi-function pin
 * is set to do. Rows go into two lists: dgFile gets display rows, and dgFile_checker gets rows
 * that also carry the register name and value, some with a further value computed here.
 * MultiFunctionDialog walks the pins in a fixed order: SMBALERT#, AVRRDY, AVREN, VRHOT#, PINALRT#,
 * BVRRDY, IMON, FAULT1, XADDR. For each pin it looks up a function-select register by name, maps
 * its number to a label, and where the pin can act as a GPIO adds a second row naming that GPIO's
 * role, found either through a chain of select registers or through MP_Pins. Labels pass between
 * steps through the class members tempInt and tempString and the local registerBin, so each step
 * depends on the one before having set or reset them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dialogs
{
    partial class DialogClass
    {
        /// <summary>
        /// Every register named below must be present in deviceRegisterValues, because List.Find
        /// returns the default Register when nothing matches and each result is dereferenced at
        /// once. lp1_nphmax and the two loop mode strings only change extra values written to
        /// dgFile_checker, for the IMON row and the generic fault 3 rows. Rows land in both lists
        /// in the order of the Add calls.
        /// </summary>
        public void MultiFunctionDialog(string deviceType, List<RegisterInformation.Register> deviceRegisterValues, List<MiscClass.DataGridValue> dgFile, List<MiscClass.DataGridValue> dgFile_checker,
            int lp1_nphmax, string lp0_opMode, string lp1_opMode)
        {
            // registerBin is reused three ways: first as the 8-character binary text for the AVREN
            // enable test, then as the BVRRDY GPIO cell, then as the IMON pin label that feeds its
            // checker row.
            string registerBin = "";

            // smbalertn_func values 0 to 3 each pick a pin label. tempInt and tempString are class
            // members, not locals, so the label set here is what the Add below reads.
            RegisterInformation.Register r = deviceRegisterValues.Find(x => x.RegName.Equals("smbalertn_func"));
            tempInt = r.RegValueInt;
            if (tempInt == 0)
            {
                tempString = "SMBALERTN";
            }
            else if (tempInt == 1)
            {
                tempString = "LPM";
            }
            else if (tempInt == 2)
            {
                tempString = "GPIO1[3]";
            }
            else if (tempInt == 3)
            {
                tempString = "LoopB Enable (BVREN)";
            }
            dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_SMBALERT#-Pin Function", tempString));

            // This chain finds which role, if any, is routed to the GPIO behind SMBALERT#. Each
            // select register is compared with the same code, 19. tempString starts as
            // "Unassigned" and every match overwrites it, so when several registers hold 19 the
            // last match in this order wins. For example, loop0 pgood select = 19 and vrhot select
            // = 19 gives "VRHOT".
            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_vrready_pgood_select_loop0"));
            tempInt = r.RegValueInt;
            tempString = "Unassigned";
            // The first register is tested through a hex string rather than the integer. 19
            // formats as "13", giving "0x13", so this matches exactly the values the later blocks
            // test as 19. PadLeft only matters below 16: 5 becomes "0x05".
            string hexString = "0x" + tempInt.ToString("X").PadLeft(2, '0');
            if (hexString == "0x13")
            {
                tempString = "LoopA Power Good";
            }

            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_vrready_pgood_select_loop1"));
            tempInt = r.RegValueInt;
            if (tempInt == 19)
            {
                tempString = "LoopB Power Good";
            }

            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_fault_select_loop0"));
            tempInt = r.RegValueInt;
            if (tempInt == 19)
            {
                tempString = "LoopA Fault";
            }

            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_fault_select_loop1"));
            tempInt = r.RegValueInt;
            if (tempInt == 19)
            {
                tempString = "LoopB Fault";
            }

            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_lpm_select_loop0"));
            tempInt = r.RegValueInt;
            if (tempInt == 19)
            {
                tempString = "LoopA LPM#";
            }

            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_lpm_select_loop1"));
            tempInt = r.RegValueInt;
            if (tempInt == 19)
            {
                tempString = "LoopB LPM#";
            }

            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_vrhot_select"));
            tempInt = r.RegValueInt;
            if (tempInt == 19)
            {
                tempString = "VRHOT";
            }

            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_reset_select"));
            tempInt = r.RegValueInt;
            if (tempInt == 19)
            {
                tempString = "SVI3 Reset";
            }
            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_gamer_en_select"));
            tempInt = r.RegValueInt;
            if (tempInt == 19)
            {
                tempString = "GAMER_EN";
            }

            // Holds the last matching role from the chain above, or "Unassigned" if no select
            // register held 19.
            dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_SMBALERT#_GPIO1[3] Function", tempString));

            // Output buffer rows read one register: 0 shows "Open Drain" and any other value shows
            // "CMOS".
            r = deviceRegisterValues.Find(x => x.RegName.Equals("smbalertn_ppen"));
            dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_SMBALERT#_Output Buffer Type", r.RegValueInt == 0 ? "Open Drain" : "CMOS"));

            // avrrdy_func values 0 to 3 pick the AVRRDY pin label, which goes to both lists.
            r = deviceRegisterValues.Find(x => x.RegName.Equals("avrrdy_func"));
            tempInt = r.RegValueInt;
            if (tempInt == 0)
            {
                tempString = "AVRRDY";
            }
            else if (tempInt == 1)
            {
                tempString = "GPIO0[1]";
            }
            else if (tempInt == 2)
            {
                tempString = "VRRDY (both Loops)";
            }
            else if (tempInt == 3)
            {
                tempString = "PGOOD (both loops)";
            }
            dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "AVRRDY-Pin Function", tempString));
            // The checker row carries the same label twice, once as the shown value and once
            // beside the register name.
            dgFile_checker.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "AVRRDY-Pin Function", tempString, r.RegName, tempString));

            // Same last-match-wins chain as for SMBALERT#, now testing code 1 for the GPIO behind
            // AVRRDY. tempString must be reset to "Unassigned" first, because it still holds the
            // AVRRDY pin label.
            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_vrready_pgood_select_loop0"));
            tempInt = r.RegValueInt;
            tempString = "Unassigned";
            if (tempInt == 1)
            {
                tempString = "LoopA Power Good";
            }

            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_vrready_pgood_select_loop1"));
            tempInt = r.RegValueInt;
            if (tempInt == 1)
            {
                tempString = "LoopB Power Good";
            }

            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_fault_select_loop0"));
            tempInt = r.RegValueInt;
            if (tempInt == 1)
            {
                tempString = "LoopA Fault";
            }

            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_fault_select_loop1"));
            tempInt = r.RegValueInt;
            if (tempInt == 1)
            {
                tempString = "LoopB Fault";
            }

            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_lpm_select_loop0"));
            tempInt = r.RegValueInt;
            if (tempInt == 1)
            {
                tempString = "LoopA LPM#";
            }

            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_lpm_select_loop1"));
            tempInt = r.RegValueInt;
            if (tempInt == 1)
            {
                tempString = "LoopB LPM#";
            }

            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_vrhot_select"));
            tempInt = r.RegValueInt;
            if (tempInt == 1)
            {
                tempString = "VRHOT";
            }

            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_reset_select"));
            tempInt = r.RegValueInt;
            if (tempInt == 1)
            {
                tempString = "SVI3 Reset";
            }
            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_gamer_en_select"));
            tempInt = r.RegValueInt;
            if (tempInt == 1)
            {
                tempString = "GAMER_EN";
            }

            dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "AVRRDY_GPIO0[1] Function", tempString));

            r = deviceRegisterValues.Find(x => x.RegName.Equals("avrrdy_ppen"));
            // This dgFile row also carries the register name and raw integer. The checker row
            // pairs the register name with the text label in both value positions instead.
            dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "AVRRDY_Output Buffer Type", r.RegValueInt == 0 ? "Open Drain" : "CMOS", r.RegName, r.RegValueInt));
            dgFile_checker.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "AVRRDY_Output Buffer Type", r.RegValueInt == 0 ? "Open Drain" : "CMOS", r.RegName, r.RegValueInt == 0 ? "Open Drain" : "CMOS"));

            // avren_func 1 to 3 map straight to a label; value 0 needs a second register to tell a
            // LoopA-only enable from a shared one.
            r = deviceRegisterValues.Find(x => x.RegName.Equals("avren_func"));
            tempInt = r.RegValueInt;
            if (tempInt == 0)
            {
                tempString = "LoopA Enable";
                // Dec2Bin renders the loop1 enable select value as 8 characters, and the character
                // at index 3 is tested. '1' keeps "LoopA Enable"; any other character gives "LoopA
                // and LoopB Common Enable".
                r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_enable_select_loop1"));
                registerBin = Dec2Bin(r.RegValueInt, 8);
                tempString = registerBin[3] == '1' ? tempString : "LoopA and LoopB Common Enable";
            }
            else if (tempInt == 1)
            {
                tempString = "LoopB Enable";
            }
            else if (tempInt == 2)
            {
                tempString = "GPIO1[6]";
            }
            else if (tempInt == 3)
            {
                tempString = "-";
            }
            dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "AVREN-Pin Function", tempString));

            // Chain for the GPIO behind AVREN, testing code 16, with the same reset and last-match
            // rules as above.
            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_vrready_pgood_select_loop0"));
            tempInt = r.RegValueInt;
            tempString = "Unassigned";
            if (tempInt == 16)
            {
                tempString = "LoopA Power Good";
            }

            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_vrready_pgood_select_loop1"));
            tempInt = r.RegValueInt;
            if (tempInt == 16)
            {
                tempString = "LoopB Power Good";
            }

            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_fault_select_loop0"));
            tempInt = r.RegValueInt;
            if (tempInt == 16)
            {
                tempString = "LoopA Fault";
            }

            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_fault_select_loop1"));
            tempInt = r.RegValueInt;
            if (tempInt == 16)
            {
                tempString = "LoopB Fault";
            }

            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_lpm_select_loop0"));
            tempInt = r.RegValueInt;
            if (tempInt == 16)
            {
                tempString = "LoopA LPM#";
            }

            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_lpm_select_loop1"));
            tempInt = r.RegValueInt;
            if (tempInt == 16)
            {
                tempString = "LoopB LPM#";
            }

            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_vrhot_select"));
            tempInt = r.RegValueInt;
            if (tempInt == 16)
            {
                tempString = "VRHOT";
            }

            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_reset_select"));
            tempInt = r.RegValueInt;
            if (tempInt == 16)
            {
                tempString = "SVI3 Reset";
            }
            r = deviceRegisterValues.Find(x => x.RegName.Equals("fw_config_gpio_config_gamer_en_select"));
            tempInt = r.RegValueInt;
            if (tempInt == 16)
            {
                tempString = "GAMER_EN";
            }

            dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "AVREN_GPIO1[6] Function", tempString));

            r = deviceRegisterValues.Find(x => x.RegName.Equals("avren_ppen"));
            // The checker row again stores the text label in place of the raw integer used by the
            // dgFile row.
            dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "AVREN_Output Buffer Type", r.RegValueInt == 0 ? "Open Drain" : "CMOS", r.RegName, r.RegValueInt));
            dgFile_checker.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "AVREN_Output Buffer Type", r.RegValueInt == 0 ? "Open Drain" : "CMOS", r.RegName, r.RegValueInt == 0 ? "Open Drain" : "CMOS"));

            // For VRHOT#, each GPIO choice first adds the pin row, then overwrites tempString with
            // MP_Pins' result, passing the number paired with that label (4, 20 or 23). The Add
            // must come before the overwrite or the pin row would show the GPIO role. Values 3 and
            // up fall to "Generic Fault2" with "-" as the GPIO cell.
            r = deviceRegisterValues.Find(x => x.RegName.Equals("vrhotn_rstl_func"));
            tempInt = r.RegValueInt;
            if (tempInt == 0)
            {
                tempString = "GPIOO[4]";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "VRHOT#-Pin Function", tempString));
                tempString = MP_Pins(deviceRegisterValues, 4);
            }
            else if (tempInt == 1)
            {
                tempString = "GPIO1[4]";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "VRHOT#-Pin Function", tempString));
                tempString = MP_Pins(deviceRegisterValues, 20);
            }
            else if (tempInt == 2)
            {
                tempString = "GPIO1[7]";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "VRHOT#-Pin Function", tempString));
                tempString = MP_Pins(deviceRegisterValues, 23);
            }
            else
            {
                tempString = "Generic Fault2";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "VRHOT#-Pin Function", tempString));
                tempString = "-";
            }
            // Shows MP_Pins' string or "-", whichever the branch taken left in tempString.
            dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "VRHOT#_GPIOx[x] Function", tempString));

            r = deviceRegisterValues.Find(x => x.RegName.Equals("vrhotn_rstl_ppen"));
            dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "VRHOT#_Output Buffer Type", r.RegValueInt == 0 ? "Open Drain" : "CMOS", r.RegName, r.RegValueInt));
            dgFile_checker.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "VRHOT#_Output Buffer Type", r.RegValueInt == 0 ? "Open Drain" : "CMOS", r.RegName, r.RegValueInt == 0 ? "Open Drain" : "CMOS"));

            // Values 0 and 1 are non-GPIO functions with "-" as the GPIO cell. Value 2 routes to
            // GPIO1[1] (MP_Pins with 17). Every other value, including 3, routes to GPIO0[2]
            // (MP_Pins with 2).
            r = deviceRegisterValues.Find(x => x.RegName.Equals("pinalertn_func"));
            tempInt = r.RegValueInt;
            if (tempInt == 0)
            {
                tempString = "Generic Fault2";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "PINALRT#-Pin Function", tempString));
                tempString = "-";
            }
            else if (tempInt == 1)
            {
                tempString = "LPM";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "PINALRT#-Pin Function", tempString));
                tempString = "-";
            }
            else if (tempInt == 2)
            {
                tempString = "GPIO1[1]";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "PINALRT#-Pin Function", tempString));
                tempString = MP_Pins(deviceRegisterValues, 17);
            }
            else
            {
                tempString = "GPIO0[2]";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "PINALRT#-Pin Function", tempString));
                tempString = MP_Pins(deviceRegisterValues, 2);
            }
            dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "PINALRT#_GPIOx[x] Function", tempString));

            r = deviceRegisterValues.Find(x => x.RegName.Equals("pinalertn_ppen"));
            dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "PINALRT#_Output Buffer Type", r.RegValueInt == 0 ? "Open Drain" : "CMOS", r.RegName, r.RegValueInt));
            dgFile_checker.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "PINALRT#_Output Buffer Type", r.RegValueInt == 0 ? "Open Drain" : "CMOS", r.RegName, r.RegValueInt == 0 ? "Open Drain" : "CMOS"));

            // 0 shows "Active High" and anything else "Active Low". The same register is shown
            // again under BVRRDY.
            r = deviceRegisterValues.Find(x => x.RegName.Equals("generic_fault2_polarity_sel"));
            dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "PINALRT#_Generic Fault2 Polarity", r.RegValueInt == 0 ? "Active High" : "Active Low"));

            // BVRRDY puts its GPIO cell in registerBin rather than tempString, so tempString still
            // holds the pin label when the checker row is built after the branches. Only value 1
            // routes to a GPIO, GPIO1[1], using the same number 17 that PINALRT# passes for that
            // label.
            r = deviceRegisterValues.Find(x => x.RegName.Equals("bvrrdy_func"));
            tempInt = r.RegValueInt;
            if (tempInt == 0)
            {
                tempString = "BVRRDY";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_BVRRDY-Pin Function", tempString));
                registerBin = "-";
            }
            else if (tempInt == 1)
            {
                tempString = "GPIO1[1]";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_BVRRDY-Pin Function", tempString));
                registerBin = MP_Pins(deviceRegisterValues, 17);
            }
            else if (tempInt == 2)
            {
                tempString = "-";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_BVRRDY-Pin Function", tempString));
                registerBin = "-";
            }
            else
            {
                tempString = "Generic Fault2";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_BVRRDY-Pin Function", tempString));
                registerBin = "-";
            }
            dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_BVRRDY_GPIOx[x] Function", registerBin));
            // The checker row takes its label from tempString, set in the branch above.
            dgFile_checker.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "BVRRDY-Pin Function", tempString, r.RegName, tempString));

            r = deviceRegisterValues.Find(x => x.RegName.Equals("bvrrdy_ppen"));
            dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_BVRRDY_Output Buffer Type", r.RegValueInt == 0 ? "Open Drain" : "CMOS", r.RegName, r.RegValueInt));
            dgFile_checker.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_BVRRDY_Output Buffer Type", r.RegValueInt == 0 ? "Open Drain" : "CMOS", r.RegName, r.RegValueInt == 0 ? "Open Drain" : "CMOS"));

            r = deviceRegisterValues.Find(x => x.RegName.Equals("generic_fault2_polarity_sel"));
            dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_BVRRDY_Generic Fault2 Polarity", r.RegValueInt == 0 ? "Active High" : "Active Low"));

            // IMON swaps the two roles: registerBin keeps the pin label and tempString becomes the
            // GPIO cell. MP_Pins is called with 16 for GPIO1[0] and 19 for GPIO1[3]; the other
            // values give "-". Values 5 and up show "-" for both.
            r = deviceRegisterValues.Find(x => x.RegName.Equals("imon_func"));
            tempInt = r.RegValueInt;
            if (tempInt == 0)
            {
                tempString = "GPIO1[0]";
                registerBin = tempString;
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_IMON-Pin Function", tempString));
                tempString = MP_Pins(deviceRegisterValues, 16);
            }
            else if (tempInt == 1)
            {
                tempString = "GPIO1[3]";
                registerBin = tempString;
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_IMON-Pin Function", tempString));
                tempString = MP_Pins(deviceRegisterValues, 19);
            }
            else if (tempInt == 2)
            {
                tempString = "IMON/AUXIMON";
                registerBin = tempString;
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_IMON-Pin Function", tempString));
                tempString = "-";
            }
            else if (tempInt == 3)
            {
                tempString = "Generic Fault 1";
                registerBin = tempString;
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_IMON-Pin Function", tempString));
                tempString = "-";
            }
            else if (tempInt == 4)
            {
                tempString = "PIP_CAL_ACTIVE";
                registerBin = tempString;
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_IMON-Pin Function", tempString));
                tempString = "-";
            }
            else
            {
                tempString = "-";
                registerBin = tempString;
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_IMON-Pin Function", tempString));
                tempString = "-";
            }
            dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_IMON_GPIOx[x] Function", tempString));
            // Looks up imon_func again; r already held it, since nothing reassigned r after the
            // lookup above.
            r = deviceRegisterValues.Find(x => x.RegName.Equals("imon_func"));
            // The seventh value is the pin label, except when lp1_nphmax is 0 and the pin is
            // GPIO1[0], where it becomes "IMON/AUXIMON". For example, imon_func 0 with lp1_nphmax
            // 0 shows "GPIO1[0]" but carries "IMON/AUXIMON"; with lp1_nphmax 2 both are
            // "GPIO1[0]".
            dgFile_checker.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_IMON-Pin Function", registerBin, r.RegName, registerBin, lp1_nphmax == 0 && registerBin == "GPIO1[0]" ? "IMON/AUXIMON" : registerBin));

            r = deviceRegisterValues.Find(x => x.RegName.Equals("imon_ppen"));
            dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_IMON_Output Buffer Type", r.RegValueInt == 0 ? "Open Drain" : "CMOS", r.RegName, r.RegValueInt));
            dgFile_checker.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_IMON_Output Buffer Type", r.RegValueInt == 0 ? "Open Drain" : "CMOS", r.RegName, r.RegValueInt == 0 ? "Open Drain" : "CMOS"));

            r = deviceRegisterValues.Find(x => x.RegName.Equals("generic_fault1_polarity_sel"));
            dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_IMON_Generic Fault1 Polarity", r.RegValueInt == 0 ? "Active High" : "Active Low"));

            // Only value 0 routes FAULT1 to a GPIO, GPIO0[2], through MP_Pins with 2. Values 1 to
            // 5 are named functions, and anything else shows "-". None of the FAULT1 rows go to
            // dgFile_checker.
            r = deviceRegisterValues.Find(x => x.RegName.Equals("fault1_func"));
            tempInt = r.RegValueInt;
            if (tempInt == 0)
            {
                tempString = "GPIO0[2]";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_FAULT1-Pin Function", tempString));
                tempString = MP_Pins(deviceRegisterValues, 2);
            }
            else if (tempInt == 1)
            {
                tempString = "FAULT or OCPL";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_FAULT1-Pin Function", tempString));
                tempString = "-";
            }
            else if (tempInt == 2)
            {
                tempString = "Analog Input";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_FAULT1-Pin Function", tempString));
                tempString = "-";
            }
            else if (tempInt == 3)
            {
                tempString = "Generic Fault 1";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_FAULT1-Pin Function", tempString));
                tempString = "-";
            }
            else if (tempInt == 4)
            {
                tempString = "SYNC";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_FAULT1-Pin Function", tempString));
                tempString = "-";
            }
            else if (tempInt == 5)
            {
                tempString = "PIP_CAL_ACTIVE";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_FAULT1-Pin Function", tempString));
                tempString = "-";
            }
            else
            {
                tempString = "-";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_FAULT1-Pin Function", tempString));
                tempString = "-";
            }
            // The GPIO0[2] cell holds MP_Pins' result only when fault1_func is 0, otherwise "-".
            dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_FAULT1_GPIO0[2] Function", tempString));

            r = deviceRegisterValues.Find(x => x.RegName.Equals("fault1_ppen"));
            dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_FAULT1_Output Buffer Type", r.RegValueInt == 0 ? "Open Drain" : "CMOS"));

            r = deviceRegisterValues.Find(x => x.RegName.Equals("generic_fault1_polarity_sel"));
            dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "MP_FAULT1_Generic Fault1 Polarity", r.RegValueInt == 0 ? "Active High" : "Active Low"));

            // XADDR adds no GPIO row. Values 4 and 5 both show "PIP_CAL_ACTIVE", values above 5
            // show "-", and the label goes to both lists.
            r = deviceRegisterValues.Find(x => x.RegName.Equals("xaddr1_bvren_func"));
            tempInt = r.RegValueInt;
            if (tempInt == 0)
            {
                tempString = "XADDR";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "XADDR-Pin Function", tempString));
            }
            else if (tempInt == 1)
            {
                tempString = "LoopB BVREN";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "XADDR-Pin Function", tempString));
            }
            else if (tempInt == 2)
            {
                tempString = "LoopA/B Common Enable ";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "XADDR-Pin Function", tempString));
            }
            else if (tempInt == 3)
            {
                tempString = "Generic Fault 3";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "XADDR-Pin Function", tempString));
            }
            else if (tempInt == 4)
            {
                tempString = "PIP_CAL_ACTIVE";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "XADDR-Pin Function", tempString));
            }
            else if (tempInt == 5)
            {
                tempString = "PIP_CAL_ACTIVE";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "XADDR-Pin Function", tempString));
            }
            else
            {
                tempString = "-";
                dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "XADDR-Pin Function", tempString));
            }
            dgFile_checker.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "XADDR-Pin Function", tempString, r.RegName, tempString));

            r = deviceRegisterValues.Find(x => x.RegName.Equals("xaddr1_bvren_ppen"));
            dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "XADDR_Output Buffer Type", r.RegValueInt == 0 ? "Open Drain" : "CMOS"));
            // The checker row adds a seventh value of "Open Drain" whatever the register holds.
            dgFile_checker.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "XADDR_Output Buffer Type", r.RegValueInt == 0 ? "Open Drain" : "CMOS", r.RegName, r.RegValueInt == 0 ? "Open Drain" : "CMOS", "Open Drain"));

            r = deviceRegisterValues.Find(x => x.RegName.Equals("generic_fault3_polarity_sel"));
            dgFile.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "XADDR_Generic Fault3 Polarity", r.RegValueInt == 0 ? "Active High" : "Active Low"));

            // handleOcp is true only when one loop mode is "SVID" and the other "PMBus" (either
            // order) and lp1_nphmax is non-zero. For example, SVID with PMBus and lp1_nphmax 0
            // leaves it false. It changes only the seventh values of the next four checker rows.
            bool handleOcp = false;
            if ((lp0_opMode == "SVID" && lp1_opMode == "PMBus") || (lp0_opMode == "PMBus" && lp1_opMode == "SVID"))
            {
                if (lp1_nphmax != 0)
                {
                    handleOcp = true;
                }
            }
            // r still refers to generic_fault3_polarity_sel from the lookup above, so this row
            // must stay before the next lookup. With handleOcp the seventh value is forced to
            // "Active Low"; otherwise it repeats the current polarity.
            dgFile_checker.Add(new MiscClass.DataGridValue("Multi-Function/Multi-Function Pins", "", "XADDR_Generic Fault3 Polarity", r.RegValueInt == 0 ? "Active High" : "Active Low", r.RegName, r.RegValueInt == 0 ? "Active High" : "Active Low", handleOcp ? "Active Low" : (r.RegValueInt == 0 ? "Active High" : "Active Low")));

            r = deviceRegisterValues.Find(x => x.RegName.Equals("generic_fault3_reg_sel"));
            // From here the rows have an empty group and use the register name as their label. The
            // seventh value is 0 under handleOcp, else the register's own integer.
            dgFile_checker.Add(new MiscClass.DataGridValue("", "", r.RegName, r.RegValueInt.ToString(), r.RegName, r.RegValueInt, handleOcp ? 0 : r.RegValueInt));

            r = deviceRegisterValues.Find(x => x.RegName.Equals("fault1_gpio_mask_3_loop"));
            // Both mask rows use RegValue's string form rather than RegValueInt. Under handleOcp
            // their seventh value is the literal "0x00030000"; otherwise it repeats the current
            // string.
            dgFile_checker.Add(new MiscClass.DataGridValue("", "", r.RegName, r.RegValue.ToString(), r.RegName, r.RegValue.ToString(), handleOcp ? "0x00030000" : r.RegValue.ToString()));

            r = deviceRegisterValues.Find(x => x.RegName.Equals("fault0_gpio_mask_3_loop"));
            dgFile_checker.Add(new MiscClass.DataGridValue("", "", r.RegName, r.RegValue.ToString(), r.RegName, r.RegValue.ToString(), handleOcp ? "0x00030000" : r.RegValue.ToString()));
        }
    }
}
