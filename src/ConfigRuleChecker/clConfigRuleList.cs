/*
 * Builds a fixed catalogue of configuration checks when the object is constructed. Each check is
 * one Rules.AddRule call that passes the shared list, a rule number, a short rule text, three hex
 * integer arguments, a register field name (sometimes with a bit range such as [3:1]), an expected
 * value, an explanation string and a final string that is usually "-". Nothing here reads or
 * evaluates a configuration: code that uses the filled configRuleLists does that after
 * construction. The same rule number and field recur many times, differing only in the three hex
 * arguments, so each device variant has its own copy of a check.
 */
using System;
using System.Collections.Generic;


namespace ConfigRuleChecker
{
    /// <summary>
    /// Holds no logic beyond its constructor, so every instance carries a complete copy of the same
    /// hard-coded catalogue, and two instances never share entries.
    /// </summary>
    class clConfigRuleList
    {

        /// <summary>
        /// A field initializer creates a new list for each instance before the constructor body
        /// runs, so every AddRule call below gets a non-null list. The field is public and mutable:
        /// callers may read or change entries after construction, but the constructor is the only
        /// code here that writes to it.
        /// </summary>
        public List<Rules> configRuleLists = new List<Rules>();

        /// <summary>
        /// Builds the whole catalogue in source order, with no branches, loops or inputs, so the
        /// result is identical every time. To add or change a check, edit the AddRule calls. A
        /// check meant for several variants must be repeated for each combination of the three hex
        /// arguments, as the blocks below do.
        /// </summary>
        public clConfigRuleList()
        {
            // Opens the block whose third and fourth arguments are 0x1 and 0x070F. Each telemetry
            // gain is an _exp/_man pair for tlm0 and tlm1, so one quantity takes four entries. All
            // four share rule number 1.1 and expect 0.
            Rules.AddRule(configRuleLists, "1.1","Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "tlm0_iout_hs_telem_gain_exp", 0, "Iout gain has to match IccMax settings","-");
            Rules.AddRule(configRuleLists, "1.1", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "tlm0_iout_hs_telem_gain_man", 0, "Iout gain has to match IccMax settings", "-");
            Rules.AddRule(configRuleLists, "1.1", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "tlm1_iout_hs_telem_gain_exp", 0, "Iout gain has to match IccMax settings", "-");
            Rules.AddRule(configRuleLists, "1.1", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "tlm1_iout_hs_telem_gain_man", 0, "Iout gain has to match IccMax settings", "-");

            // Rules 1.1.1 to 1.1.5 repeat the four-entry pattern for pout, vout, vin, pin and iin.
            // Between blocks only the rule number, the field prefix and the explanation change;
            // the rule text stays identical.
            Rules.AddRule(configRuleLists, "1.1.1", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "tlm0_pout_hs_telem_gain_exp", 0, "Pout gain has to match PoutMax settings", "-");
            Rules.AddRule(configRuleLists, "1.1.1", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "tlm0_pout_hs_telem_gain_man", 0, "Pout gain has to match PoutMax settings", "-");
            Rules.AddRule(configRuleLists, "1.1.1", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "tlm1_pout_hs_telem_gain_exp", 0, "Pout gain has to match PoutMax settings", "-");
            Rules.AddRule(configRuleLists, "1.1.1", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "tlm1_pout_hs_telem_gain_man", 0, "Pout gain has to match PoutMax settings", "-");



            // The vout pair uses the same third, fourth and fifth arguments as the iout and pout
            // blocks, so rule number and field name are the only things that tell these entries
            // apart.
            Rules.AddRule(configRuleLists, "1.1.2", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "tlm0_vout_hs_telem_gain_exp", 0, "Vout gain has to match Vout fullscale settings", "-");
            Rules.AddRule(configRuleLists, "1.1.2", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "tlm0_vout_hs_telem_gain_man", 0, "Vout gain has to match Vout fullscale settings", "-");
            Rules.AddRule(configRuleLists, "1.1.2", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "tlm1_vout_hs_telem_gain_exp", 0, "Vout gain has to match Vout fullscale settings", "-");
            Rules.AddRule(configRuleLists, "1.1.2", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "tlm1_vout_hs_telem_gain_man", 0, "Vout gain has to match Vout fullscale settings", "-");


            // Unlike the gain entries around them, these two pass 0x82 as the fifth argument. They
            // therefore group differently while sharing rule number 1.1.3. The expected 0x21A is
            // an ordinary int literal.
            Rules.AddRule(configRuleLists, "1.1.3", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x82, "tsen_vin_src_sel", 1, "Use internal vin sense for Vin", "-");
            Rules.AddRule(configRuleLists, "1.1.3", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x82, "tlmd_vin_pwl_slope", 0x21A, "Use internal vin sense for Vin", "-");

            // Rule 1.1.3 is the largest group in this block: the two fifth-argument-0x82 entries,
            // plus gain and full-scale entries for each loop, ten entries in all under one rule
            // number.
            Rules.AddRule(configRuleLists, "1.1.3", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "tlm0_vin_hs_telem_gain_exp", 0, "Vin gain has to match Vin fullscale settings", "-");
            Rules.AddRule(configRuleLists, "1.1.3", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "tlm0_vin_hs_telem_gain_man", 0, "Vin gain has to match Vin fullscale settings", "-");
            // The vin full-scale setting is split into _h and _l fields, checked separately
            // against 0x6 and 0x90 under one explanation. Changing the expected setting means
            // editing both, and the same pairs for svid1 and for the second family further down.
            Rules.AddRule(configRuleLists, "1.1.3", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "fw_svid0_vin_fullscale_h", 0x6, "Input Voltage must be 16.8V", "-");
            Rules.AddRule(configRuleLists, "1.1.3", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "fw_svid0_vin_fullscale_l", 0x90, "Input Voltage must be 16.8V", "-");


            // Loop-1 copy of the vin group, with the same gains and full-scale bytes as loop 0.
            // Keep the two loops in step when editing.
            Rules.AddRule(configRuleLists, "1.1.3", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "tlm1_vin_hs_telem_gain_exp", 0, "Vin gain has to match Vin fullscale settings", "-");
            Rules.AddRule(configRuleLists, "1.1.3", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "tlm1_vin_hs_telem_gain_man", 0, "Vin gain has to match Vin fullscale settings", "-");
            Rules.AddRule(configRuleLists, "1.1.3", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "fw_svid1_vin_fullscale_h", 0x6, "Input Voltage must be 16.8V", "-");
            Rules.AddRule(configRuleLists, "1.1.3", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "fw_svid1_vin_fullscale_l", 0x90, "Input Voltage must be 16.8V", "-");


            // Rule 1.1.4 follows the same four-entry gain pattern for pin, again with fifth
            // argument 0x2.
            Rules.AddRule(configRuleLists, "1.1.4", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "tlm0_pin_hs_telem_gain_exp", 0, "Pin gain has to match PinMax settings", "-");
            Rules.AddRule(configRuleLists, "1.1.4", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "tlm0_pin_hs_telem_gain_man", 0, "Pin gain has to match PinMax settings", "-");
            Rules.AddRule(configRuleLists, "1.1.4", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "tlm1_pin_hs_telem_gain_exp", 0, "Pin gain has to match PinMax settings", "-");
            Rules.AddRule(configRuleLists, "1.1.4", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "tlm1_pin_hs_telem_gain_man", 0, "Pin gain has to match PinMax settings", "-");


            // Rule 1.1.5 closes the gain block with iin. A second copy of every 1.1.x entry
            // appears later with third argument 0x2 and fourth argument 0x1207.
            Rules.AddRule(configRuleLists, "1.1.5", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "tlm0_iin_hs_telem_gain_exp", 0, "Iin gain has to match IinMax settings", "-");
            Rules.AddRule(configRuleLists, "1.1.5", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "tlm0_iin_hs_telem_gain_man", 0, "Iin gain has to match IinMax settings", "-");
            Rules.AddRule(configRuleLists, "1.1.5", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "tlm1_iin_hs_telem_gain_exp", 0, "Iin gain has to match IinMax settings", "-");
            Rules.AddRule(configRuleLists, "1.1.5", "Update HS_TELEM_GAIN accordingly", 0x1, 0x070F, 0x2, "tlm1_iin_hs_telem_gain_man", 0, "Iin gain has to match IinMax settings", "-");


            //21_edit
            //add
            Rules.AddRule(configRuleLists, "21", "svidx_decay_exit = 0", 0x1, 0x070F, 0x2, "svid0_decay_exit", 0, "No power state change after SetVID_Decay", "-");
            // Loop-1 counterpart of the decay-exit check. A second copy of rule 21 further down
            // uses 0x2 and 0x1F07 in place of 0x1 and 0x070F.
            Rules.AddRule(configRuleLists, "21", "svidx_decay_exit = 0", 0x1, 0x070F, 0x2, "svid1_decay_exit", 0, "No power state change after SetVID_Decay", "-");

            // The expected value is the string "0mV", carrying a unit, not the int 0 used by most
            // entries. Any comparison has to handle it as text or strip the suffix, so keep the
            // same form when adding similar entries.
            Rules.AddRule(configRuleLists, "21", "vcx_decay_offset = 0", 0x1, 0x070F, 0x2, "vc0_decay_offset", "0mV", "No SVID Decay offset voltage before ramp", "-");
            Rules.AddRule(configRuleLists, "21", "vcx_decay_offset = 0", 0x1, 0x070F, 0x2, "vc1_decay_offset", "0mV", "No SVID Decay offset voltage before ramp", "-");

            // ical_en is checked here against 0 and in the next entry against 1. The two differ in
            // rule number (12.1 vs 12.1.1) and fourth argument (0x0707 vs 0x0708). No
            // configuration can satisfy both, so the fourth argument is what keeps them from
            // applying to the same file.
            Rules.AddRule(configRuleLists, "12.1", "Auto cal must be disabled for revA~revC", 0x1, 0x0707, 0x8F, "ical_en", 0,"Autocal must be disabled for XDPE152xxA/B/C","MCK-1724");
            // Uses the same third and fifth arguments as the previous entry. Only the fourth
            // argument, the rule number and the expected value change.
            Rules.AddRule(configRuleLists, "12.1.1", "Auto cal must be enabled for MckD", 0x1, 0x0708, 0x8F, "ical_en", 1,"Autocal must be enabled for XDPE152xxD", "MCK-1724");


            //15_X   edit
            //edit
            Rules.AddRule(configRuleLists, "15.x", "Disable restore of vout_mode and vout_trim on NegEdge toggle", 0x1, 0x070F, 0x8F, "fw_config_xv_en[7]", 0,"Disable restore of vout_mode and vout_trim on NegEdge toggle", "-");
            // fw_config_xv_en is checked piece by piece: bits [7], [6], [5] and [4], the three-bit
            // slice [3:1], and bit [0]. The six entries cover all eight bits. For [3:1], the
            // expected 1 is the value of the whole slice, not of a single bit.
            Rules.AddRule(configRuleLists, "15.x", "Digital VREN should be disabled Raltafen reads psys on loop0", 0x1, 0x070F, 0x8F, "fw_config_xv_en[6]", 0,"Disable digital VREN for config files","MCK-1467");
            Rules.AddRule(configRuleLists, "15.x", "Disable SW emulated pin value", 0x1, 0x070F, 0x8F, "fw_config_xv_en[5]", 0,"Disable SW emulated pin value", "-");
            Rules.AddRule(configRuleLists, "15.x", "Disable SW emulated pin", 0x1, 0x070F, 0x8F, "fw_config_xv_en[4]", 0,"Disable SW emulated pin", "-");
            Rules.AddRule(configRuleLists, "15.x", "PMBus DeBounce Length must be 1clock cycles (0)", 0x1, 0x070F, 0x8F, "fw_config_xv_en[3:1]", 1,"Recommended value for SCL/SDA deglitch > 50ns", "-");
            // The bit-0 entry expects 1, while bits 7 to 4 expect 0. The whole group is copied
            // later for third argument 0x2 and fourth argument 0x1F07.
            Rules.AddRule(configRuleLists, "15.x", "Enable XV", 0x1, 0x070F, 0x8F, "fw_config_xv_en[0]", 1,"Enable XV", "-");

            //27.5 add
            Rules.AddRule(configRuleLists, "27.5", "I2C Disable", 0x1,0x070F,0x8F, "fw_config_vid_resolution_4", 1,"Disable I2C","-");
            //rule edit
            // split the rule into two rule for each loop's vout_uv_warn/fault
            Rules.AddRule(configRuleLists, "28", "UV warn threshold and hysteresis rules", 0x1, 0x070F, 0x8F, "pmb0_vout_uv_warn_limit", 0,"(Fixed UV Warn Threshold + VOUT deassertion Hyst)<Vboot","-");
            // Rule 28 first covers each loop's UV warn limit and UV fault limit, four entries all
            // expecting 0. The same rule number is used again below for the PID coefficient
            // fields.
            Rules.AddRule(configRuleLists, "28", "UV warn threshold and hysteresis rules", 0x1, 0x070F, 0x8F, "pmb1_vout_uv_warn_limit", 0,"(Fixed UV Warn Threshold + VOUT deassertion Hyst)<Vboot", "-");
            Rules.AddRule(configRuleLists, "28", "UV fault threshold and hysteresis rules", 0x1, 0x070F, 0x8F, "pmb0_vout_uv_fault_limit", 0,"(Fixed UVP Threshold + VOUT deassertion Hyst)<Vboot", "-");
            // Loop-1 fault-limit entry; its explanation matches the loop-0 fault entry, not the
            // warn entries.
            Rules.AddRule(configRuleLists, "28", "UV fault threshold and hysteresis rules", 0x1, 0x070F, 0x8F, "pmb1_vout_uv_fault_limit", 0,"(Fixed UVP Threshold + VOUT deassertion Hyst)<Vboot", "-");

            //24
            //edit
            Rules.AddRule(configRuleLists, "24", "PMBus rail avvrdy_func needs to be set to 1 (power good)", 0x1, 0x070F, 0x80, "avrrdy_func", "GPIO0[1]", "In PMBus rail, AVRRDY-Pin Function must be set to GPIO0[1]", "-");
            // avrrdy_func appears twice. The two entries differ in fifth argument (0x80 vs 0x2)
            // and in expected value: the strings "GPIO0[1]" and "AVRRDY" name pin functions rather
            // than giving numbers. The explanations tie the 0x80 entry to the PMBus-rail case.
            Rules.AddRule(configRuleLists, "24", "PMBus rail avvrdy_func needs to be set to 0 (avrrdy)", 0x1, 0x070F, 0x2, "avrrdy_func", "AVRRDY", "In SVID rail, AVRRDY-Pin Function must be set to AVRRDY", "-");
            Rules.AddRule(configRuleLists, "24", "PMBus rail bvvrdy_func needs to be set to 1 (power good)", 0x1, 0x070F, 0x80, "bvrrdy_func", "GPIO1[1]", "In PMBus rail, BVRRDY-Pin Function must be set to GPIO0[1]", "-");
            // Same split as the avrrdy pair, for bvrrdy_func: "GPIO1[1]" for fifth argument 0x80
            // and "BVRRDY" for 0x2.
            Rules.AddRule(configRuleLists, "24", "PMBus rail bvvrdy_func needs to be set to 0 (bvrrdy)", 0x1, 0x070F, 0x2, "bvrrdy_func", "BVRRDY", "In SVID rail, BVRRDY-Pin Function must be set to BVRRDY", "-");

            // 41 edit as 3
            Rules.AddRule(configRuleLists, "41", "MFR_ID = 0x4946 (IF)", 0x0F, 0xFFFFFF, 0xFF, "pmb0_mfr_id", "0x4946", "Correct setting for MFR_ID = 0x4946 (\"IF\")", "-");
            // Rule 41 uses argument values found nowhere else in the first block: third 0x0F,
            // fourth 0xFFFFFF and fifth 0xFF. Its expected ID is the hex text "0x4946", not a
            // number.
            Rules.AddRule(configRuleLists, "41", "MFR_ID = 0x4946 (IF)", 0x0F, 0xFFFFFF, 0xFF, "pmb1_mfr_id", "0x4946", "Correct setting for MFR_ID = 0x4946 (\"IF\")", "-");
            Rules.AddRule(configRuleLists, "41", "MFR_MODEL = depending on the part number", 0x0F, 0xFFFFFF, 0xFF, "pmb0_mfr_model", 0, "", "-");
            Rules.AddRule(configRuleLists, "41", "MFR_MODEL = depending on the part number", 0x0F, 0xFFFFFF, 0xFF, "pmb1_mfr_model", 0,"","-");
            // The model and revision entries expect 0 for both pmb0 and pmb1. Their explanation
            // strings are left empty.
            Rules.AddRule(configRuleLists, "41", "MFR_REVISION = depends on part#", 0x0F, 0xFFFFFF, 0xFF, "pmb0_mfr_revision", 0,"","-");
            Rules.AddRule(configRuleLists, "41", "MFR_REVISION =depends on part#", 0x0F, 0xFFFFFF, 0xFF, "pmb1_mfr_revision", 0, "", "-");


            // 42 edit as 3 edit to include condition
            Rules.AddRule(configRuleLists, "42", "fault_enable_mask_hw_loop0[11]=0", 0x2, 0xFFFFFF, 0x06, "fw_config_fault_enable_mask_loop_hw_loop0[11]", 0, "Correct setting for SVID rail for Iout over IccMax alert# assertion", "-");
            // Rule 42 checks bits 11 and 17 of each loop's fault_enable_mask_loop_hw field, four
            // single-bit entries. They use third argument 0x2 with fourth 0xFFFFFF and fifth 0x06,
            // a combination not used elsewhere.
            Rules.AddRule(configRuleLists, "42", "fault_enable_mask_hw_loop1[11]=0", 0x2, 0xFFFFFF, 0x06, "fw_config_fault_enable_mask_loop_hw_loop1[11]", 0, "Correct setting for SVID rail for Iout over IccMax alert# assertion", "-");
            Rules.AddRule(configRuleLists, "42", "fault_enable_mask_hw_loop0[17]=0", 0x2, 0xFFFFFF, 0x06, "fw_config_fault_enable_mask_loop_hw_loop0[17]", 0, "Correct setting for SVID rail", "-");
            Rules.AddRule(configRuleLists, "42", "fault_enable_mask_hw_loop1[17]=0", 0x2, 0xFFFFFF, 0x06, "fw_config_fault_enable_mask_loop_hw_loop1[17]", 0, "Correct setting for SVID rail", "-");

            
            // 28 edit
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp_1ph <- pmb0/1_mfr_pid_steadystate_kp_1ph", 0x1, 0x070F, 0x8F, "mod0_kp_1ph", 0, "kp_1ph = pmb_mfr_pid_steadystate_kp_1ph", "-");

            // The rule 28 coefficient block checks mod0 and then mod1, each with seven fields: the
            // five _1ph coefficients plus cm_pole and cm_gain. Ten plain kp/ki/kd/kpole1/kpole2
            // entries follow, making 24 entries, all expecting 0.
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp_1ph <- pmb0/1_mfr_pid_steadystate_ki_1ph", 0x1, 0x070F, 0x8F, "mod0_ki_1ph", 0, "ki_1ph = pmb_mfr_pid_steadystate_ki_1ph", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp_1ph <- pmb0/1_mfr_pid_steadystate_kd_1ph", 0x1, 0x070F, 0x8F, "mod0_kd_1ph", 0, "kd_1ph = pmb_mfr_pid_steadystate_kd_1ph", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp_1ph <- pmb0/1_mfr_pid_steadystate_kpole1_1ph", 0x1, 0x070F, 0x8F,"mod0_kpole1_1ph", 0, "kpole1_1ph = pmb_mfr_pid_steadystate_kpole1_1ph", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp_1ph <- pmb0/1_mfr_pid_steadystate_kpole2_1ph", 0x1, 0x070F, 0x8F, "mod0_kpole2_1ph", 0, "kpole2_1ph = pmb_mfr_pid_steadystate_kpole2_1ph","-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_cm_pole", 0x1, 0x070F, 0x8F, "mod0_cm_pole", 0, "cm_gain = pmb_mfr_pid_steadystate_cm_pole", "-");
            // This call's last argument continues on the next line; it is still a single AddRule
            // call.
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_cm_gain", 0x1, 0x070F, 0x8F, "mod0_cm_gain", 0, "cm_gain = pmb_mfr_pid_steadystate_cm_gain",
                          "-");
            // The mod1 group repeats the mod0 group field for field. A coefficient added to one
            // module needs a matching entry here.
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp_1ph <- pmb0/1_mfr_pid_steadystate_kp_1ph", 0x1, 0x070F, 0x8F, "mod1_kp_1ph", 0, "kp_1ph = pmb_mfr_pid_steadystate_kp_1ph", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp_1ph <- pmb0/1_mfr_pid_steadystate_ki_1ph", 0x1, 0x070F, 0x8F, "mod1_ki_1ph", 0, "ki_1ph = pmb_mfr_pid_steadystate_ki_1ph", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp_1ph <- pmb0/1_mfr_pid_steadystate_kd_1ph", 0x1, 0x070F, 0x8F, "mod1_kd_1ph", 0, "kd_1ph = pmb_mfr_pid_steadystate_kd_1ph", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp_1ph <- pmb0/1_mfr_pid_steadystate_kpole1_1ph", 0x1, 0x070F, 0x8F, "mod1_kpole1_1ph", 0, "kpole1_1ph = pmb_mfr_pid_steadystate_kpole1_1ph", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp_1ph <- pmb0/1_mfr_pid_steadystate_kpole2_1ph", 0x1, 0x070F, 0x8F, "mod1_kpole2_1ph", 0, "kpole2_1ph = pmb_mfr_pid_steadystate_kpole2_1ph", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_cm_pole", 0x1, 0x070F, 0x8F, "mod1_cm_pole", 0, "cm_gain = pmb_mfr_pid_steadystate_cm_pole", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_cm_gain", 0x1, 0x070F, 0x8F, "mod1_cm_gain", 0, "cm_gain = pmb_mfr_pid_steadystate_cm_gain", "-");

            // The plain coefficients have no cm_pole or cm_gain entries; those are checked only in
            // the _1ph groups above. mod0 and mod1 alternate in blocks of five.
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_kp", 0x1, 0x070F, 0x8F, "mod0_kp", 0, "kp = pmb_mfr_pid_steadystate_kp", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_ki", 0x1, 0x070F, 0x8F, "mod0_ki", 0, "ki = pmb_mfr_pid_steadystate_ki", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_kd", 0x1, 0x070F, 0x8F, "mod0_kd", 0, "kd = pmb_mfr_pid_steadystate_kd", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_kpole1", 0x1, 0x070F, 0x8F, "mod0_kpole1", 0, "kpole1 = pmb_mfr_pid_steadystate_kpole1", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_kpole2", 0x1, 0x070F, 0x8F, "mod0_kpole2", 0, "kpole2 = pmb_mfr_pid_steadystate_kpole2", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_kp", 0x1, 0x070F, 0x8F, "mod1_kp", 0, "kp = pmb_mfr_pid_steadystate_kp", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_ki", 0x1, 0x070F, 0x8F, "mod1_ki", 0, "ki = pmb_mfr_pid_steadystate_ki", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_kd", 0x1, 0x070F, 0x8F, "mod1_kd", 0, "kd = pmb_mfr_pid_steadystate_kd", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_kpole1", 0x1, 0x070F, 0x8F, "mod1_kpole1", 0, "kpole1 = pmb_mfr_pid_steadystate_kpole1", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_kpole2", 0x1, 0x070F, 0x8F, "mod1_kpole2", 0, "kpole2 = pmb_mfr_pid_steadystate_kpole2", "-");

            // 38 edit as "warning" with no hard rule
            Rules.AddRule(configRuleLists, "38", "McKinley, ips_select=0 (not a hard rule)", 0x1, 0x070F, 0x8F, "fw_config_ips_select", 0,"Correct setting for XDPE152xx parts (warning only)", "-");

            // Rule 43 checks only the low byte [7:0] of each loop's fw_config_fatr_vid_offset
            // field. Rules 44.1, 44.3 and 44.4 below check slices [23:8] and [31:24] of the same
            // fields, so one field is split across three bit ranges.
            Rules.AddRule(configRuleLists, "43", "fw_config_fatr_vid_offset_loop0[7:0]=0", 0x1, 0x070F, 0x2, "fw_config_fatr_vid_offset_loop0[7:0]", 0, "Correct setting to avoid spurious SVID alert#", "-");
            // Loop-1 copy, with the same fifth argument 0x2. The 44.x entries for these fields use
            // 0x8F instead.
            Rules.AddRule(configRuleLists, "43", "fw_config_fatr_vid_offset_loop1[7:0]=0", 0x1, 0x070F, 0x2, "fw_config_fatr_vid_offset_loop1[7:0]", 0, "Correct setting to avoid spurious SVID alert#", "-");




            // 23 add
            Rules.AddRule(configRuleLists, "23", "Disabled Loop must have disabled assocaited registers", 0x3, 0xFFFFFF, 0xFF, "fw_config_device_personality_hsif_lp1",0,"Correct setting for disabled loop to prevent LoopA issues.","-");
            // Rule 23, with third argument 0x3, lists loop-1 personality, operation, on/off and
            // fault-mask fields plus imon_func. All seven entries expect 0.
            Rules.AddRule(configRuleLists, "23", "Disabled Loop must have disabled assocaited registers", 0x3, 0xFFFFFF, 0xFF, "fw_config_device_personality_lp1",0,"Correct setting for disabled loop to prevent LoopA issues.", "-");
            Rules.AddRule(configRuleLists, "23", "Disabled Loop must have disabled assocaited registers", 0x3, 0xFFFFFF, 0xFF, "pmb1_operation", 0,"Correct setting for disabled loop to prevent LoopA issues.", "-");
            Rules.AddRule(configRuleLists, "23", "Disabled Loop must have disabled assocaited registers", 0x3, 0xFFFFFF, 0xFF, "pmb1_on_off_config", 0,"Correct setting for disabled loop to prevent LoopA issues.", "-");
            Rules.AddRule(configRuleLists, "23", "Disabled Loop must have disabled assocaited registers", 0x3, 0xFFFFFF, 0xFF, "imon_func" , 0,"Correct setting for disabled loop to prevent LoopA issues.", "-");
            Rules.AddRule(configRuleLists, "23", "Disabled Loop must have disabled assocaited registers", 0x3, 0xFFFFFF, 0xFF, "fw_config_fault_enable_mask_loop_fw_loop1", 0,"Correct setting for disabled loop to prevent LoopA issues.", "-");
            // The fault-mask field here has no bit range, unlike rule 42's entries on the same
            // field, which check bits 11 and 17 alone. Whole-field and bit-slice entries can
            // therefore coexist for one register.
            Rules.AddRule(configRuleLists, "23", "Disabled Loop must have disabled assocaited registers", 0x3, 0xFFFFFF, 0xFF, "fw_config_fault_enable_mask_loop_hw_loop1", 0,"Correct setting for disabled loop to prevent LoopA issues.", "-");

            // 20 split
            Rules.AddRule(configRuleLists, "20", "modx_iout_cal_gain <- pmbx_iout_cal_gain", 0x1, 0x070F, 0x8F, "mod0_iout_cal_gain", 0, "modx_iout_cal_gain = pmbx_iout_cal_gain", "-");
            // Rule 20's mod1 entry expects 0, like mod0. The pair is repeated later for third
            // argument 0x2 and fourth 0x1F07.
            Rules.AddRule(configRuleLists, "20", "modx_iout_cal_gain <- pmbx_iout_cal_gain", 0x1, 0x070F, 0x8F, "mod1_iout_cal_gain", 0, "modx_iout_cal_gain = pmbx_iout_cal_gain", "-");

            // 40 edit
            Rules.AddRule(configRuleLists, "40", "For Intel SVID part, SVID Clock Timeout = 25d", 0x1, 0x070F, 0x2, "wtchdgcfg", 25, "For Intel SVID part, SVID Clock Watchdog reset interface timer = 25d", "-");

            // 44.1 edit, like rule #41, split the rule into three rules
            Rules.AddRule(configRuleLists, "44.1", "FATR PID Frequency > FATR Vout Frequency > FATR Auto-phasing Frequency", 0x1, 0x070F, 0x8F, "pmb0_mfr_pid_fatr_frequency", 0,"FATR PID Frequency > FATR Vout Frequency > FATR Auto-phasing Frequency to avoid SMBAlert# assertion.", "-");
            // Rule 44.1 covers six fields: each loop's pid_fatr_frequency and each loop's [23:8]
            // and [31:24] slices. Rules 44.2 to 44.4 below list the same fields again, one kind
            // each, so every field is matched by two entries with different rule numbers.
            Rules.AddRule(configRuleLists, "44.1", "FATR PID Frequency > FATR Vout Frequency > FATR Auto-phasing Frequency", 0x1, 0x070F, 0x8F, "pmb1_mfr_pid_fatr_frequency", 0,"FATR PID Frequency > FATR Vout Frequency > FATR Auto-phasing Frequency to avoid SMBAlert# assertion.", "-");
            Rules.AddRule(configRuleLists, "44.1", "FATR PID Frequency > FATR Vout Frequency > FATR Auto-phasing Frequency", 0x1, 0x070F, 0x8F, "fw_config_fatr_vid_offset_loop0[23:8]", 0,"FATR PID Frequency > FATR Vout Frequency > FATR Auto-phasing Frequency to avoid SMBAlert# assertion.", "-");
            Rules.AddRule(configRuleLists, "44.1", "FATR PID Frequency > FATR Vout Frequency > FATR Auto-phasing Frequency", 0x1, 0x070F, 0x8F, "fw_config_fatr_vid_offset_loop1[23:8]", 0,"FATR PID Frequency > FATR Vout Frequency > FATR Auto-phasing Frequency to avoid SMBAlert# assertion.", "-");
            Rules.AddRule(configRuleLists, "44.1", "FATR PID Frequency > FATR Vout Frequency > FATR Auto-phasing Frequency", 0x1, 0x070F, 0x8F, "fw_config_fatr_vid_offset_loop0[31:24]", 0,"FATR PID Frequency > FATR Vout Frequency > FATR Auto-phasing Frequency to avoid SMBAlert# assertion.", "-");
            Rules.AddRule(configRuleLists, "44.1", "FATR PID Frequency > FATR Vout Frequency > FATR Auto-phasing Frequency", 0x1, 0x070F, 0x8F, "fw_config_fatr_vid_offset_loop1[31:24]", 0,"FATR PID Frequency > FATR Vout Frequency > FATR Auto-phasing Frequency to avoid SMBAlert# assertion.", "-");
            // 44.2 repeats only the two pid_fatr_frequency fields. The bound in its text is not
            // passed as an argument; each entry's numeric argument is 0.
            Rules.AddRule(configRuleLists, "44.2", "FATR PID Frequency < 300kHz", 0x1, 0x070F, 0x8F, "pmb0_mfr_pid_fatr_frequency", 0,"Correct setting to avoid SMBAlert# assertion.", "-");
            Rules.AddRule(configRuleLists, "44.2", "FATR PID Frequency < 300kHz", 0x1, 0x070F, 0x8F, "pmb1_mfr_pid_fatr_frequency", 0,"Correct setting to avoid SMBAlert# assertion.", "-");
            // 44.3 repeats the [23:8] slices and 44.4 the [31:24] slices, mirroring how 44.1
            // grouped them.
            Rules.AddRule(configRuleLists, "44.3", "FATR Vout Frequency < 10kHz", 0x1, 0x070F, 0x8F, "fw_config_fatr_vid_offset_loop0[23:8]", 0,"Correct setting to avoid SMBAlert# assertion.", "-");
            Rules.AddRule(configRuleLists, "44.3", "FATR Vout Frequency < 10kHz", 0x1, 0x070F, 0x8F, "fw_config_fatr_vid_offset_loop1[23:8]", 0,"Correct setting to avoid SMBAlert# assertion.", "-");
            Rules.AddRule(configRuleLists, "44.4", "FATR Auto-phasing Frequency < 100Hz", 0x1, 0x070F, 0x8F, "fw_config_fatr_vid_offset_loop0[31:24]", 0,"Correct setting to avoid SMBAlert# assertion.","-");
            Rules.AddRule(configRuleLists, "44.4", "FATR Auto-phasing Frequency < 100Hz", 0x1, 0x070F, 0x8F, "fw_config_fatr_vid_offset_loop1[31:24]", 0,"Correct setting to avoid SMBAlert# assertion.", "-");

            // 45 edit
            Rules.AddRule(configRuleLists, "45", "fault0_temp_fault_hyst = 5", 0x1, 0x070F, 0x8F, "fault0_temp_fault_hyst", 5,"Correct setting to have VRHot hysteresis","-");
            // Loop-1 hysteresis entry, expecting the int 5, like loop 0. It is the only non-zero
            // int expectation in this part of the block.
            Rules.AddRule(configRuleLists, "45", "fault1_temp_fault_hyst = 5", 0x1, 0x070F, 0x8F, "fault1_temp_fault_hyst", 5, "Correct setting to have VRHot hysteresis", "-");


            // 47 edit to clearify: CfgSize
            Rules.AddRule(configRuleLists, "47", "MckA/B/C, size = 68h", 0x1, 0x0707, 0xFF, "fw_config_size", 104, "Correct setting for XDPE152xxA/B/C part is 68h/104d", "-");
            // fw_config_size is given in decimal: 104 is 0x68 and 128 is 0x80, matching the hex in
            // each entry's text. As with ical_en, the two entries are separated only by fourth
            // argument 0x0707 vs 0x0708.
            Rules.AddRule(configRuleLists, "47", "MckD, size = 80h", 0x1, 0x0708, 0xFF, "fw_config_size", 128, "Correct setting for XDPE152xxD part is 80h/128d","-");

            // 51 edit - Add VOUT_CAL_OFFSET of Intel rails to 0 
            Rules.AddRule(configRuleLists, "51", "No PMBus cal offset to avoid missing SVID aler#", 0x1, 0x070F, 0x2, "pmb0_vout_cal_offset", 0x0,"Correct setting to avoid SVID alert# issue","-"); 
            // The expected 0x0 is simply the int 0, written in hex. Both loops of the cal offset
            // are checked with fifth argument 0x2.
            Rules.AddRule(configRuleLists, "51", "No PMBus cal offset to avoid missing SVID aler#", 0x1, 0x070F, 0x2, "pmb1_vout_cal_offset", 0x0,"Correct setting to avoid SVID alert# issue","-"); 





            // 21_X add
            //add
            Rules.AddRule(configRuleLists, "21", "svidx_decay_exit = 0", 0x2, 0x1F07, 0x2, "svid0_decay_exit", 0, "No power state change after SetVID_Decay", "-");
            // From here on most entries re-register earlier rules with third argument 0x2 and a
            // fourth argument in the 0x1F0x or 0x12xx range. Editing a rule therefore usually
            // means editing both its first-block and second-block copies.
            Rules.AddRule(configRuleLists, "21", "svidx_decay_exit = 0", 0x2, 0x1F07, 0x2, "svid1_decay_exit", 0, "No power state change after SetVID_Decay", "-");

            //add
            Rules.AddRule(configRuleLists, "21", "vcx_decay_offset = 0", 0x2, 0x1F07, 0x2, "vc0_decay_offset", "0mV", "No SVID Decay offset voltage before ramp", "-");
            // Repeats the string expectation "0mV" of the first-block copy, so both copies must
            // keep the same text form.
            Rules.AddRule(configRuleLists, "21", "vcx_decay_offset = 0", 0x2, 0x1F07, 0x2, "vc1_decay_offset", "0mV", "No SVID Decay offset voltage before ramp", "-");


            //rule edit
            Rules.AddRule(configRuleLists, "12.2", "Auto cal must be disabled for revA~revC", 0x2, 0x1F01, 0xFF, "ical_en", 0, "Autocal must be disabled for XDPE192xxA", "MCK-1724");
            // Second-family ical_en pair, separated by fourth argument 0x1F01 vs 0x1F06. It uses
            // fifth argument 0xFF where the first-block pair used 0x8F.
            Rules.AddRule(configRuleLists, "12.2.1", "Auto cal must be enabled for RnrB/C", 0x2, 0x1F06, 0xFF, "ical_en", 1, "Autocal must be enabled for XDPE192xxB/C", "MCK-1724");


            //15_X   edit
            //edit
            Rules.AddRule(configRuleLists, "15.x", "Disable restore of vout_mode and vout_trim on NegEdge toggle", 0x2, 0x1F07, 0x8F, "fw_config_xv_en[7]", 0, "Disable restore of vout_mode and vout_trim on NegEdge toggle", "-");
            // Second copy of the fw_config_xv_en bit checks. It differs from the first only in
            // third argument 0x2 and fourth argument 0x1F07.
            Rules.AddRule(configRuleLists, "15.x", "Digital VREN should be disabled Raltafen reads psys on loop0", 0x2, 0x1F07, 0x8F, "fw_config_xv_en[6]", 0, "Disable digital VREN for config files", "MCK-1467");
            Rules.AddRule(configRuleLists, "15.x", "Disable SW emulated pin value", 0x2, 0x1F07, 0x8F, "fw_config_xv_en[5]", 0, "Disable SW emulated pin value", "-");
            Rules.AddRule(configRuleLists, "15.x", "Disable SW emulated pin", 0x2, 0x1F07, 0x8F, "fw_config_xv_en[4]", 0, "Disable SW emulated pin", "-");
            Rules.AddRule(configRuleLists, "15.x", "PMBus DeBounce Length must be 1clock cycles (0)", 0x2, 0x1F07, 0x8F, "fw_config_xv_en[3:1]", 1, "Recommended value for SCL/SDA deglitch > 50ns", "-");
            // As in the first copy, [0] expects 1 and [3:1] expects the slice value 1.
            Rules.AddRule(configRuleLists, "15.x", "Enable XV", 0x2, 0x1F07, 0x8F, "fw_config_xv_en[0]", 1, "Enable XV", "-");


            //14.1 add,  Set VR_READY_COMP to open drain and do not need to remove controller-side pull-ups.
            Rules.AddRule(configRuleLists, "14.1", "Vrready, Bvrready and PinAlert should be open drain", 0x3, 0xFFFFFE, 0xFF, "bvrrdy_ppen", "Open Drain", "Open drain by default", "-");
            // Six pin fields ending in _ppen are checked against the string "Open Drain", not a
            // number. They use third argument 0x3 with fourth 0xFFFFFE, a combination found only
            // in this group.
            Rules.AddRule(configRuleLists, "14.1", "Vrready, Bvrready and PinAlert should be open drain", 0x3, 0xFFFFFE, 0xFF, "avren_ppen", "Open Drain", "Open drain by default", "-");
            Rules.AddRule(configRuleLists, "14.1", "Vrready, Bvrready and PinAlert should be open drain", 0x3, 0xFFFFFE, 0xFF, "pinalertn_ppen", "Open Drain", "Open drain by default", "-");
            Rules.AddRule(configRuleLists, "14.1", "Vrready, Bvrready and PinAlert should be open drain", 0x3, 0xFFFFFE, 0xFF, "imon_ppen", "Open Drain", "Open drain by default", "-");
            Rules.AddRule(configRuleLists, "14.1", "Vrready, Bvrready and PinAlert should be open drain", 0x3, 0xFFFFFE, 0xFF, "avrrdy_ppen", "Open Drain", "Open drain by default", "-");
            // Same arguments, text and expected string as the five entries above, but filed under
            // rule number 16.
            Rules.AddRule(configRuleLists, "16", "Vrready, Bvrready and PinAlert should be open drain", 0x3, 0xFFFFFE, 0xFF, "vrhotn_rstl_ppen", "Open Drain", "Open drain by default", "-");

            //14.1
            Rules.AddRule(configRuleLists, "14.1", "xaddr1_bvren_func should be 0", 0x1, 0x070F, 0x8F, "xaddr1_bvren_func", "XADDR", "XADDR by default", "-");


            //add
            Rules.AddRule(configRuleLists, "1.1", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "tlm0_iout_hs_telem_gain_exp", 0, "Iout gain has to match IccMax settings", "-");
            // The second-family copy of the 1.1.x telemetry gain block uses fourth argument
            // 0x1207, not the 0x1F07 used by the surrounding second-family blocks.
            Rules.AddRule(configRuleLists, "1.1", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "tlm0_iout_hs_telem_gain_man", 0, "Iout gain has to match IccMax settings", "-");
            Rules.AddRule(configRuleLists, "1.1", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "tlm1_iout_hs_telem_gain_exp", 0, "Iout gain has to match IccMax settings", "-");
            Rules.AddRule(configRuleLists, "1.1", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "tlm1_iout_hs_telem_gain_man", 0, "Iout gain has to match IccMax settings", "-");

            //add
            Rules.AddRule(configRuleLists, "1.1.1", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "tlm0_pout_hs_telem_gain_exp", 0, "Pout gain has to match PoutMax settings", "-");
            Rules.AddRule(configRuleLists, "1.1.1", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "tlm0_pout_hs_telem_gain_man", 0, "Pout gain has to match PoutMax settings", "-");
            Rules.AddRule(configRuleLists, "1.1.1", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "tlm1_pout_hs_telem_gain_exp", 0, "Pout gain has to match PoutMax settings", "-");
            // As in the first block, each quantity takes four entries: tlm0/tlm1 times exp/man.
            Rules.AddRule(configRuleLists, "1.1.1", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "tlm1_pout_hs_telem_gain_man", 0, "Pout gain has to match PoutMax settings", "-");

            //add
            Rules.AddRule(configRuleLists, "1.1.2", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "tlm0_vout_hs_telem_gain_exp", 0, "Vout gain has to match Vout fullscale settings", "-");
            Rules.AddRule(configRuleLists, "1.1.2", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "tlm0_vout_hs_telem_gain_man", 0, "Vout gain has to match Vout fullscale settings", "-");
            Rules.AddRule(configRuleLists, "1.1.2", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "tlm1_vout_hs_telem_gain_exp", 0, "Vout gain has to match Vout fullscale settings", "-");
            // Vout gain pair for loop 1, expecting 0, like every other second-family 1.1.x gain
            // entry.
            Rules.AddRule(configRuleLists, "1.1.2", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "tlm1_vout_hs_telem_gain_man", 0, "Vout gain has to match Vout fullscale settings", "-");

            //add
            Rules.AddRule(configRuleLists, "1.1.3", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x82, "tsen_vin_src_sel", 1, "Use internal vin sense for Vin", "-");
            // The two 0x82 entries reappear with 0x2 and 0x1207, and keep their expectations of 1
            // and 0x21A.
            Rules.AddRule(configRuleLists, "1.1.3", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x82, "tlmd_vin_pwl_slope", 0x21A, "Use internal vin sense for Vin", "-");

            Rules.AddRule(configRuleLists, "1.1.3", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "tlm0_vin_hs_telem_gain_exp", 0, "Vin gain has to match Vin fullscale settings", "-");
            Rules.AddRule(configRuleLists, "1.1.3", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "tlm0_vin_hs_telem_gain_man", 0, "Vin gain has to match Vin fullscale settings", "-");
            // The full-scale byte pair 0x6 and 0x90 is repeated for this family. Changing the
            // setting means updating both svid0 and svid1 pairs in both families.
            Rules.AddRule(configRuleLists, "1.1.3", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "fw_svid0_vin_fullscale_h", 0x6, "Input Voltage must be 16.8V", "-");
            Rules.AddRule(configRuleLists, "1.1.3", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "fw_svid0_vin_fullscale_l", 0x90, "Input Voltage must be 16.8V", "-");
            
            Rules.AddRule(configRuleLists, "1.1.3", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "tlm1_vin_hs_telem_gain_exp", 0, "Vin gain has to match Vin fullscale settings", "-");
            Rules.AddRule(configRuleLists, "1.1.3", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "tlm1_vin_hs_telem_gain_man", 0, "Vin gain has to match Vin fullscale settings", "-");
            Rules.AddRule(configRuleLists, "1.1.3", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "fw_svid1_vin_fullscale_h", 0x6, "Input Voltage must be 16.8V", "-");
            // Loop-1 low byte, the last of the four second-family full-scale entries.
            Rules.AddRule(configRuleLists, "1.1.3", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "fw_svid1_vin_fullscale_l", 0x90, "Input Voltage must be 16.8V", "-");

            //add
            Rules.AddRule(configRuleLists, "1.1.4", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "tlm0_pin_hs_telem_gain_exp", 0, "Pin gain has to match PinMax settings", "-");
            Rules.AddRule(configRuleLists, "1.1.4", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "tlm0_pin_hs_telem_gain_man", 0, "Pin gain has to match PinMax settings", "-");
            Rules.AddRule(configRuleLists, "1.1.4", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "tlm1_pin_hs_telem_gain_exp", 0, "Pin gain has to match PinMax settings", "-");
            // Rule 1.1.4 second-family copy, mirroring the first block's entries for pin.
            Rules.AddRule(configRuleLists, "1.1.4", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "tlm1_pin_hs_telem_gain_man", 0, "Pin gain has to match PinMax settings", "-");

            //add
            Rules.AddRule(configRuleLists, "1.1.5", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "tlm0_iin_hs_telem_gain_exp", 0, "Iin gain has to match IinMax settings", "-");
            Rules.AddRule(configRuleLists, "1.1.5", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "tlm0_iin_hs_telem_gain_man", 0, "Iin gain has to match IinMax settings", "-");
            Rules.AddRule(configRuleLists, "1.1.5", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "tlm1_iin_hs_telem_gain_exp", 0, "Iin gain has to match IinMax settings", "-");
            // Closes the second-family telemetry gain block. Its 20 gain entries mirror the first
            // block's 20.
            Rules.AddRule(configRuleLists, "1.1.5", "Update HS_TELEM_GAIN accordingly", 0x2, 0x1207, 0x2, "tlm1_iin_hs_telem_gain_man", 0, "Iin gain has to match IinMax settings", "-");


            // 20, split the rule into two rule for each loop's 
            //rule edit
            Rules.AddRule(configRuleLists, "20", "modx_iout_cal_gain <- pmbx_iout_cal_gain", 0x2, 0x1F07, 0x8F, "mod0_iout_cal_gain", 0, "modx_iout_cal_gain = pmbx_iout_cal_gain", "-");
            // Loop-1 entry of the second-family rule 20 pair.
            Rules.AddRule(configRuleLists, "20", "modx_iout_cal_gain <- pmbx_iout_cal_gain", 0x2, 0x1F07, 0x8F, "mod1_iout_cal_gain", 0, "modx_iout_cal_gain = pmbx_iout_cal_gain", "-");


            // Rule 25 uses third argument 0x3 with fifth 0x8F. Three entries expect the int 0, and
            // the two mask entries below expect the eight-digit hex text "0x00030000".
            Rules.AddRule(configRuleLists, "25", "If 1 rail = SVID & 1 rail = PMBus, vrhotn_rstl_func[17:16]=3", 0x3, 0xFFFFFF, 0x8F, "vrhotn_rstl_func", 0, "Correct setting when 1 rail is SVID and the other is PMBus", "-");
            Rules.AddRule(configRuleLists, "25", "If 1 rail = SVID & 1 rail = PMBus, generic_fault3_polarity_sel=1", 0x3, 0xFFFFFF, 0x8F, "generic_fault3_polarity_sel", 0, "Correct setting when 1 rail is SVID and the other is PMBus", "-");
            Rules.AddRule(configRuleLists, "25", "If 1 rail = SVID & 1 rail = PMBus, generic_fault3_reg_sel=0", 0x3, 0xFFFFFF, 0x8F, "generic_fault3_reg_sel", 0, "Correct setting when 1 rail is SVID and the other is PMBus", "-");
            Rules.AddRule(configRuleLists, "25", "If 1 rail = SVID & 1 rail = PMBus, fault1_gpio_mask_3_loop=0x30000", 0x3, 0xFFFFFF, 0x8F, "fault1_gpio_mask_3_loop", "0x00030000", "Correct setting when 1 rail is SVID and the other is PMBus", "-");
            // Loop-0 mask entry, with the same hex-text expectation as loop 1.
            Rules.AddRule(configRuleLists, "25", "If 1 rail = SVID & 1 rail = PMBus, fault0_gpio_mask_3_loop=0x30000", 0x3, 0xFFFFFF, 0x8F, "fault0_gpio_mask_3_loop", "0x00030000", "Correct setting when 1 rail is SVID and the other is PMBus", "-");

            // 26 split and rename
            Rules.AddRule(configRuleLists, "26", "In IMVP9.x, svidx_ps4_alert_clr_en=1", 0x1, 0x070F, 0x2, "svid0_ps4_alert_clr_en", 0, "In IMVP9.x, enable clear alert on PS4 entry","-");
            // svid0/svid1_ps4_alert_clr_en appear in four pairs, eight entries in all. The pairs
            // combine third arguments 0x1 or 0x2, fourth arguments 0x070F or 0x1203, and fifth
            // arguments 0x2 or 0x4. All expect 0.
            Rules.AddRule(configRuleLists, "26", "In IMVP9.x, svidx_ps4_alert_clr_en=1", 0x1, 0x070F, 0x2, "svid1_ps4_alert_clr_en", 0, "In IMVP9.x, enable clear alert on PS4 entry","-");

            // Second-family pair with fifth argument 0x2. The pair two entries down repeats it
            // with fifth argument 0x4.
            Rules.AddRule(configRuleLists, "26", "In IMVP9.x, svidx_ps4_alert_clr_en=1", 0x2, 0x1203, 0x2, "svid0_ps4_alert_clr_en", 0, "In IMVP9.x, enable clear alert on PS4 entry", "-");
            Rules.AddRule(configRuleLists, "26", "In IMVP9.x, svidx_ps4_alert_clr_en=1", 0x2, 0x1203, 0x2, "svid1_ps4_alert_clr_en", 0, "In IMVP9.x, enable clear alert on PS4 entry", "-");

            Rules.AddRule(configRuleLists, "26", "In IMVP9.x, svidx_ps4_alert_clr_en=1", 0x1, 0x070F, 0x4, "svid0_ps4_alert_clr_en", 0, "In IMVP9.x, enable clear alert on PS4 entry", "-");
            Rules.AddRule(configRuleLists, "26", "In IMVP9.x, svidx_ps4_alert_clr_en=1", 0x1, 0x070F, 0x4, "svid1_ps4_alert_clr_en", 0, "In IMVP9.x, enable clear alert on PS4 entry", "-");

            Rules.AddRule(configRuleLists, "26", "In IMVP9.x, svidx_ps4_alert_clr_en=1", 0x2, 0x1203, 0x4, "svid0_ps4_alert_clr_en", 0, "In IMVP9.x, enable clear alert on PS4 entry", "-");
            // Last of the eight ps4 entries. Any change to this check has to be made in all four
            // pairs.
            Rules.AddRule(configRuleLists, "26", "In IMVP9.x, svidx_ps4_alert_clr_en=1", 0x2, 0x1203, 0x4, "svid1_ps4_alert_clr_en", 0, "In IMVP9.x, enable clear alert on PS4 entry", "-");







            // 17 edit, remove gt.
            Rules.AddRule(configRuleLists, "17", "min ton delay = 0.5ms", 0x01, 0xFFFFFF, 0x8E, "pmb0_ton_delay", 0.5, "TON_DELAY >= 0.5ms","-");
            // The expected 0.5 is a double literal, the only fractional expectation in the
            // catalogue, while the field's other entries pass ints. Callers of this list must
            // therefore handle numeric expectations of more than one type.
            Rules.AddRule(configRuleLists, "17", "min ton delay = 0.5ms", 0x01, 0xFFFFFF, 0x8E, "pmb1_ton_delay", 0.5, "TON_DELAY >= 0.5ms","-");
            Rules.AddRule(configRuleLists, "17", "min ton delay = 0.5ms", 0x02, 0x1203, 0x8E, "pmb0_ton_delay", 0.5, "TON_DELAY >= 0.5ms", "-");
            Rules.AddRule(configRuleLists, "17", "min ton delay = 0.5ms", 0x02, 0x1203, 0x8E, "pmb1_ton_delay", 0.5, "TON_DELAY >= 0.5ms", "-");
            // pmb0_ton_delay already appears above with expected 0.5. Here it is listed again with
            // expected 0 under third argument 0x02, fourth 0x0D03 and fifth 0x01, so the expected
            // value for one field depends on which argument combination matches.
            Rules.AddRule(configRuleLists, "17", "For SVI, min ton delay = 0ms", 0x02, 0x0D03, 0x01, "pmb0_ton_delay", 0x0000, "For SVI3 mode, TON_DELAY = 0ms to meet AMD spec","-");
            Rules.AddRule(configRuleLists, "17", "For SVI, min ton delay = 0ms", 0x02, 0x0D03, 0x01, "pmb1_ton_delay", 0x0000, "For SVI3 mode, TON_DELAY = 0ms to meet AMD spec", "-");
            Rules.AddRule(configRuleLists, "17", "For SVI, min toff delay = 0ms", 0x02, 0x0D03, 0x01, "pmb0_toff_delay", 0x0000, "For SVI3 mode, TOFF_DELAY = 0ms to meet AMD spec","-");
            // The toff_delay entries exist only under the 0x0D03/0x01 combination. Unlike
            // ton_delay, they have no 0.5 counterpart.
            Rules.AddRule(configRuleLists, "17", "For SVI, min toff delay = 0ms", 0x02, 0x0D03, 0x01, "pmb1_toff_delay", 0x0000, "For SVI3 mode, TOFF_DELAY = 0ms to meet AMD spec", "-");

            // 29 add       
            Rules.AddRule(configRuleLists, "29", "Temperature bandwidth", 0x03, 0xFFFFFF, 0x8F, "tsen_kfp_index_src4", 0x16, "Temperature bandwidth must be around 500Hz to eliminate power up issue.", "-");
            // The two temperature sources get different expected indices, 0x16 for src4 and 0x1E
            // for src5, under the same rule and explanation.
            Rules.AddRule(configRuleLists, "29", "Temperature bandwidth", 0x03, 0xFFFFFF, 0x8F, "tsen_kfp_index_src5", 0x1E, "Temperature bandwidth must be around 500Hz to eliminate power up issue.", "-");


            // 24 edit  
            Rules.AddRule(configRuleLists, "24", "PMBus rail avvrdy_func needs to be set to 1 (power good)", 0x2, 0x1F03, 0x80, "avrrdy_func", "GPIO0[1]", "In PMBus rail, AVRRDY-Pin Function must be set to GPIO0[1]", "-");
            // Rule 24's four pin-function entries are repeated for fourth arguments 0x1F03 and
            // 0x1F04, eight entries in all, with the same string expectations as the first block.
            Rules.AddRule(configRuleLists, "24", "PMBus rail avvrdy_func needs to be set to 0 (avrrdy)", 0x2, 0x1F03, 0x2, "avrrdy_func", "AVRRDY", "In SVID rail, AVRRDY-Pin Function must be set to AVRRDY", "-");
            Rules.AddRule(configRuleLists, "24", "PMBus rail bvvrdy_func needs to be set to 1 (power good)", 0x2, 0x1F03, 0x80, "bvrrdy_func", "GPIO1[1]", "In PMBus rail, BVRRDY-Pin Function must be set to GPIO0[1]", "-");
            Rules.AddRule(configRuleLists, "24", "PMBus rail bvvrdy_func needs to be set to 0 (avrrdy)", 0x2, 0x1F03, 0x2, "bvrrdy_func", "BVRRDY", "In SVID rail, BVRRDY-Pin Function must be set to BVRRDY", "-");
            Rules.AddRule(configRuleLists, "24", "PMBus rail avvrdy_func needs to be set to 1 (power good)", 0x2, 0x1F04, 0x80, "avrrdy_func", "GPIO0[1]", "In PMBus rail, AVRRDY-Pin Function must be set to GPIO0[1]", "-");
            Rules.AddRule(configRuleLists, "24", "PMBus rail avvrdy_func needs to be set to 0 (avrrdy)", 0x2, 0x1F04, 0x2, "avrrdy_func", "AVRRDY", "In SVID rail, AVRRDY-Pin Function must be set to AVRRDY", "-");
            Rules.AddRule(configRuleLists, "24", "PMBus rail bvvrdy_func needs to be set to 1 (power good)", 0x2, 0x1F04, 0x80, "bvrrdy_func", "GPIO1[1]", "In PMBus rail, BVRRDY-Pin Function must be set to GPIO0[1]", "-");
            Rules.AddRule(configRuleLists, "24", "PMBus rail bvvrdy_func needs to be set to 0 (avrrdy)", 0x2, 0x1F04, 0x2, "bvrrdy_func", "BVRRDY", "In SVID rail, BVRRDY-Pin Function must be set to BVRRDY", "-");


            //27_5 add  G3 updates
            Rules.AddRule(configRuleLists, "27.5", "I2C Disable", 0x2,0x1F03, 0x8F, "fw_config_vid_resolution_4", 1,"Disable I2C","-");
            // Rule 27.5 is registered once per fourth argument, 0x1F03 and 0x1F04, rather than
            // once for the family.
            Rules.AddRule(configRuleLists, "27.5", "I2C Disable", 0x2, 0x1F04, 0x8F, "fw_config_vid_resolution_4", 1, "Disable I2C", "-");

            //rule edit
            // split the rule into two rule for each loop's vout_uv_warn/fault
            Rules.AddRule(configRuleLists, "28", "UV warn threshold and hysteresis rules", 0x2, 0x1F07, 0x8F, "pmb0_vout_uv_warn_limit", 0, "(Fixed UV Warn Threshold + VOUT deassertion Hyst)<Vboot", "-");
            // Second-family copy of the UV warn and fault limits, four entries under rule 28 with
            // 0x2 and 0x1F07.
            Rules.AddRule(configRuleLists, "28", "UV warn threshold and hysteresis rules", 0x2, 0x1F07, 0x8F, "pmb1_vout_uv_warn_limit", 0, "(Fixed UV Warn Threshold + VOUT deassertion Hyst)<Vboot", "-");
            Rules.AddRule(configRuleLists, "28", "UV fault threshold and hysteresis rules", 0x2, 0x1F07, 0x8F, "pmb0_vout_uv_fault_limit", 0, "(Fixed UVP Threshold + VOUT deassertion Hyst)<Vboot", "-");
            Rules.AddRule(configRuleLists, "28", "UV fault threshold and hysteresis rules", 0x2, 0x1F07, 0x8F, "pmb1_vout_uv_fault_limit", 0, "(Fixed UVP Threshold + VOUT deassertion Hyst)<Vboot", "-");

            //3_split: class pmbus rails
            Rules.AddRule(configRuleLists, "3", "PMBus rail POWER_ON_GOOD should be Vboot (VOUT_COMMAND)", 0x3, 0xFFFF, 0x80, "pmb0_power_good_on", 0, "In PMBus rail, POWER_ON_GOOD < VOUT_COMMAND", "-");
            // Rule 3 uses third argument 0x3, fourth 0xFFFF and fifth 0x80, expecting 0 for each
            // loop's power_good_on.
            Rules.AddRule(configRuleLists, "3", "PMBus rail POWER_ON_GOOD should be Vboot (VOUT_COMMAND)", 0x3, 0xFFFF, 0x80, "pmb1_power_good_on", 0, "In PMBus rail, POWER_ON_GOOD < VOUT_COMMAND", "-");


            //34
            Rules.AddRule(configRuleLists, "34", "PMBUS_REVISION_LoopB = PMBUS_REVISION_LoopA", 0x3, 0xFFFF, 0x8F, "pmb1_pmbus_revision", 0, "Must match LoopA value", "-");
            // Only pmb1 fields are listed for rule 34; no entry names the pmb0 fields.
            Rules.AddRule(configRuleLists, "34", "MFR_TAMBIENT_MAX_LoopB = MFR_TAMBIENT_MAX_LoopA", 0x3, 0xFFFF, 0x8F, "pmb1_mfr_tambient_max", 0, "Must match LoopA value", "-");
            Rules.AddRule(configRuleLists, "34", "MFR_SECURITY_BIT_MASK_LOW_LoopB = MFR_SECURITY_BIT_MASK_LOW_LoopA", 0x3, 0xFFFF, 0x8F, "pmb1_mfr_security_bit_mask_low0", 0, "Must match LoopA value", "-");
            Rules.AddRule(configRuleLists, "34", "MFR_SECURITY_BIT_MASK_HIGH_LoopB = MFR_SECURITY_BIT_MASK_HIGH_LoopA", 0x3, 0xFFFF, 0x8F, "pmb1_mfr_security_bit_mask_high0", 0, "Must match LoopA value", "-");


            //9
            Rules.AddRule(configRuleLists, "9", "PMBus C6h bit4 auto resolution bit must be 0, otherwise controller may not find the device", 0x3, 0xFFFF, 0x8F, "pmb0_fw_config_telemetry", 0, "PMBus 0xC6[4] = 0 otherwise controller might not find the device", "-");
            // Rule 9 checks each loop's whole fw_config_telemetry field, with no bit range in the
            // name, even though its text refers to a single bit.
            Rules.AddRule(configRuleLists, "9", "PMBus C6h bit4 auto resolution bit must be 0, otherwise controller may not find the device", 0x3, 0xFFFF, 0x8F, "pmb1_fw_config_telemetry", 0, "PMBus 0xC6[4] = 0 otherwise controller might not find the device", "-");


            //7
            Rules.AddRule(configRuleLists, "7", "Imon Scale = 0", 0x1, 0x070F, 0x8E, "pmb0_svid_imon_scale_pg_offset", 0, "Default value for Imon Scale (0xD1) = 0", "-");
            // Rule 7 is registered for both families with fifth argument 0x8E, two loops each,
            // four entries expecting 0.
            Rules.AddRule(configRuleLists, "7", "Imon Scale = 0", 0x1, 0x070F, 0x8E, "pmb1_svid_imon_scale_pg_offset", 0, "Default value for Imon Scale (0xD1) = 0", "-");
            Rules.AddRule(configRuleLists, "7", "Imon Scale = 0", 0x2, 0x1207, 0x8E, "pmb0_svid_imon_scale_pg_offset", 0, "Default value for Imon Scale (0xD1) = 0", "-");
            Rules.AddRule(configRuleLists, "7", "Imon Scale = 0", 0x2, 0x1207, 0x8E, "pmb1_svid_imon_scale_pg_offset", 0, "Default value for Imon Scale (0xD1) = 0", "-");

            //31 add
            Rules.AddRule(configRuleLists, "31", "CLOUD_PERMIT_COUNTDOWN = 0x003F3FFF", 0x2, 0x1F06, 0x8F, "pmb0_cloud_permit_countdown", "0x003F3FFF", "CLOUD_PERMIT_COUNTDOWN = 0x003F3FFF", "-");
            // The countdown value is passed as the hex string "0x003F3FFF", matching the form used
            // in the rule text.
            Rules.AddRule(configRuleLists, "31", "CLOUD_PERMIT_COUNTDOWN = 0x003F3FFF", 0x2, 0x1F06, 0x8F, "pmb1_cloud_permit_countdown", "0x003F3FFF", "CLOUD_PERMIT_COUNTDOWN = 0x003F3FFF", "-");


            //32
            Rules.AddRule(configRuleLists, "32", "Default values for RainierB and Hotsprings", 0x2, 0x1F06, 0x8F, "vc0_vs_orig_bias_vs_1v2_en", 1, "Default value for XDPE192xxB/C", "-");
            // Rule 32 lists defaults in three groups. The first seven entries use fourth argument
            // 0x1F06; the next four use 0x1F02 and the last four 0x1F04, each with hex-string
            // expectations. vs_clk_rot_sel also expects the string "0x13", while its neighbours
            // expect ints.
            Rules.AddRule(configRuleLists, "32", "Default values for RainierB and Hotsprings", 0x2, 0x1F06, 0x8F, "vc1_vs_orig_bias_vs_1v2_en", 1, "Default value for XDPE192xxB/C", "-");
            Rules.AddRule(configRuleLists, "32", "Default values for RainierB and Hotsprings", 0x2, 0x1F06, 0x8F, "vs_clk_rot_sel", "0x13", "Default value for XDPE192xxB/C", "-");
            Rules.AddRule(configRuleLists, "32", "Default values for RainierB and Hotsprings", 0x2, 0x1F06, 0x8F, "vc0_vs_notch_en", 0, "Default value for XDPE192xxB/C", "-");
            Rules.AddRule(configRuleLists, "32", "Default values for RainierB and Hotsprings", 0x2, 0x1F06, 0x8F, "vc1_vs_notch_en", 0, "Default value for XDPE192xxB/C", "-");
            Rules.AddRule(configRuleLists, "32", "Default values for RainierB and Hotsprings", 0x2, 0x1F06, 0x8F, "vc0_vs_idac_dem_en", 0, "Default value for XDPE192xxB/C", "-");
            Rules.AddRule(configRuleLists, "32", "Default values for RainierB and Hotsprings", 0x2, 0x1F06, 0x8F, "vc1_vs_idac_dem_en", 0, "Default value for XDPE192xxB/C", "-");
            // The 0x1F02 group checks spare5/spare6 and the vout_trim thresholds, using the same
            // "0x01C0" and "0x00CD" strings that the 0x1F04 group applies to differently named
            // fields.
            Rules.AddRule(configRuleLists, "32", "Default values for RainierB", 0x2, 0x1F02, 0x8F, "fw_config_spare5", "0x01C0", "Default value for XDPE192xxB", "-");
            Rules.AddRule(configRuleLists, "32", "Default values for RainierB", 0x2, 0x1F02, 0x8F, "fw_config_spare6", "0x01C0", "Default value for XDPE192xxB", "-");
            Rules.AddRule(configRuleLists, "32", "Default values for RainierB", 0x2, 0x1F02, 0x8F, "fw_config_vout_trim_adj_threshold_0", "0x00CD", "Default value for XDPE192xxB", "-");
            Rules.AddRule(configRuleLists, "32", "Default values for RainierB", 0x2, 0x1F02, 0x8F, "fw_config_vout_trim_adj_threshold_1", "0x00CD", "Default value for XDPE192xxB", "-");
            // The 0x1F04 group maps threshold2 to "0x01C0" and threshold1 to "0x00CD" for each
            // loop. Field names differ from the 0x1F02 group, so the two groups cannot be merged.
            Rules.AddRule(configRuleLists, "32", "Default values for RainierC", 0x2, 0x1F04, 0x8F, "fw_config_vid_trim_adj_threshold2_0", "0x01C0", "Default value for XDPE192xxC", "-");
            Rules.AddRule(configRuleLists, "32", "Default values for RainierC", 0x2, 0x1F04, 0x8F, "fw_config_vid_trim_adj_threshold2_1", "0x01C0", "Default value for XDPE192xxC", "-");
            Rules.AddRule(configRuleLists, "32", "Default values for RainierC", 0x2, 0x1F04, 0x8F, "fw_config_vid_trim_adj_threshold1_0", "0x00CD", "Default value for XDPE192xxC", "-");
            Rules.AddRule(configRuleLists, "32", "Default values for RainierC", 0x2, 0x1F04, 0x8F, "fw_config_vid_trim_adj_threshold1_1", "0x00CD", "Default value for XDPE192xxC", "-");


            // 28_x edit
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp_1ph <- pmb0/1_mfr_pid_steadystate_kp_1ph", 0x2, 0x1F01, 0x8F, "mod0_kp_1ph", 0, "kp_1ph = pmb_mfr_pid_steadystate_kp_1ph", "-");
            // Second-family PID coefficient block under rule 28, with third argument 0x2 and
            // fourth 0x1F01. Its field list follows the first-block order: mod0 _1ph, mod1 _1ph,
            // then plain coefficients.
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp_1ph <- pmb0/1_mfr_pid_steadystate_kp_1ph", 0x2, 0x1F01, 0x8F, "mod0_kp_1ph", 0, "kp_1ph = pmb_mfr_pid_steadystate_kp_1ph", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp_1ph <- pmb0/1_mfr_pid_steadystate_ki_1ph", 0x2, 0x1F01, 0x8F, "mod0_ki_1ph", 0, "ki_1ph = pmb_mfr_pid_steadystate_ki_1ph", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp_1ph <- pmb0/1_mfr_pid_steadystate_kd_1ph", 0x2, 0x1F01, 0x8F, "mod0_kd_1ph", 0, "kd_1ph = pmb_mfr_pid_steadystate_kd_1ph", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp_1ph <- pmb0/1_mfr_pid_steadystate_kpole1_1ph", 0x2, 0x1F01, 0x8F, "mod0_kpole1_1ph", 0, "kpole1_1ph = pmb_mfr_pid_steadystate_kpole1_1ph", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp_1ph <- pmb0/1_mfr_pid_steadystate_kpole2_1ph", 0x2, 0x1F01, 0x8F, "mod0_kpole2_1ph", 0, "kpole2_1ph = pmb_mfr_pid_steadystate_kpole2_1ph", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_cm_pole", 0x2, 0x1F01, 0x8F, "mod0_cm_pole", 0, "cm_gain = pmb_mfr_pid_steadystate_cm_pole", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_cm_gain", 0x2, 0x1F01, 0x8F, "mod0_cm_gain", 0, "cm_gain = pmb_mfr_pid_steadystate_cm_gain", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp_1ph <- pmb0/1_mfr_pid_steadystate_kp_1ph", 0x2, 0x1F01, 0x8F, "mod1_kp_1ph", 0, "kp_1ph = pmb_mfr_pid_steadystate_kp_1ph", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp_1ph <- pmb0/1_mfr_pid_steadystate_ki_1ph", 0x2, 0x1F01, 0x8F, "mod1_ki_1ph", 0, "ki_1ph = pmb_mfr_pid_steadystate_ki_1ph", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp_1ph <- pmb0/1_mfr_pid_steadystate_kd_1ph", 0x2, 0x1F01, 0x8F, "mod1_kd_1ph", 0, "kd_1ph = pmb_mfr_pid_steadystate_kd_1ph", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp_1ph <- pmb0/1_mfr_pid_steadystate_kpole1_1ph", 0x2, 0x1F01, 0x8F, "mod1_kpole1_1ph", 0, "kpole1_1ph = pmb_mfr_pid_steadystate_kpole1_1ph", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp_1ph <- pmb0/1_mfr_pid_steadystate_kpole2_1ph", 0x2, 0x1F01, 0x8F, "mod1_kpole2_1ph", 0, "kpole2_1ph = pmb_mfr_pid_steadystate_kpole2_1ph", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_cm_pole", 0x2, 0x1F01, 0x8F, "mod1_cm_pole", 0, "cm_gain = pmb_mfr_pid_steadystate_cm_pole", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_cm_gain", 0x2, 0x1F01, 0x8F, "mod1_cm_gain", 0, "cm_gain = pmb_mfr_pid_steadystate_cm_gain", "-");
            // The plain coefficients follow the same alternating mod0-then-mod1 order as in the
            // first block.
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_kp", 0x2, 0x1F01, 0x8F, "mod0_kp", 0, "kp = pmb_mfr_pid_steadystate_kp", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_ki", 0x2, 0x1F01, 0x8F, "mod0_ki", 0, "ki = pmb_mfr_pid_steadystate_ki", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_kd", 0x2, 0x1F01, 0x8F, "mod0_kd", 0, "kd = pmb_mfr_pid_steadystate_kd", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_kpole1", 0x2, 0x1F01, 0x8F, "mod0_kpole1", 0, "kpole1 = pmb_mfr_pid_steadystate_kpole1", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_kpole2", 0x2, 0x1F01, 0x8F, "mod0_kpole2", 0, "kpole2 = pmb_mfr_pid_steadystate_kpole2", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_kp", 0x2, 0x1F01, 0x8F, "mod1_kp", 0, "kp = pmb_mfr_pid_steadystate_kp", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_ki", 0x2, 0x1F01, 0x8F, "mod1_ki", 0, "ki = pmb_mfr_pid_steadystate_ki", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_kd", 0x2, 0x1F01, 0x8F, "mod1_kd", 0, "kd = pmb_mfr_pid_steadystate_kd", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_kpole1", 0x2, 0x1F01, 0x8F, "mod1_kpole1", 0, "kpole1 = pmb_mfr_pid_steadystate_kpole1", "-");
            Rules.AddRule(configRuleLists, "28", "mod0/1_kp <- pmb0/1_mfr_pid_steadystate_kpole2", 0x2, 0x1F01, 0x8F, "mod1_kpole2", 0, "kpole2 = pmb_mfr_pid_steadystate_kpole2", "-");


            //33
            Rules.AddRule(configRuleLists, "33", "TLMx_IOUT_HBW_INDEX=0", 0x2, 0x0D02, 0x01, "tlm0_iout_hbw_index", 0, "Correct setting for AMD parts", "-");
            // Rule 33's hbw index entries use fifth argument 0x01 with fourth 0x0D02. The
            // lv_iinsen_en entry below uses fourth 0x1F02 and fifth 0x8F, so the rule number joins
            // unrelated argument combinations.
            Rules.AddRule(configRuleLists, "33", "TLMx_IOUT_HBW_INDEX=0", 0x2, 0x0D02, 0x01, "tlm1_iout_hbw_index", 0, "Correct setting for AMD parts", "-");
            Rules.AddRule(configRuleLists, "33", "In RainierB, lv_iinsen_en=0", 0x2, 0x1F02, 0x8F, "lv_iinsen_en", 0, "Correct setting for XDPE192xxB parts", "-");


            //36
            Rules.AddRule(configRuleLists, "36", "modx_tlvr0_phase_map=0 & modx_ce_lc0_lm>0 & modx_ce_lc1_lm=0", 0x2, 0x1F02, 0x8F, "mod0_ce_lc1_lm", 0, "TLVR Lc inductor settings modx_ce_lc1_lm = modx_ce_lc0_lm", "-");
            // Rule 36 expects 0 for each module's ce_lc1_lm, checked only under fourth argument
            // 0x1F02.
            Rules.AddRule(configRuleLists, "36", "modx_tlvr0_phase_map=0 & modx_ce_lc0_lm>0 & modx_ce_lc1_lm=0", 0x2, 0x1F02, 0x8F, "mod1_ce_lc1_lm", 0, "TLVR Lc inductor settings modx_ce_lc1_lm = modx_ce_lc0_lm", "-");


            // 38 edit as "warning" with no hard rule
            Rules.AddRule(configRuleLists, "38", "RainierA/B, ips_select=0 (not a hard rule)", 0x2, 0x1F07, 0x8F, "fw_config_ips_select", 0, "Correct setting for XDPE192xx parts (warning only)", "-");

            //39
            Rules.AddRule(configRuleLists, "39", "Correct setting for XDPE192x3 parts", 0x2, 0x0D03, 0x01, "tlm0_iin_hs_telem_gain_man", 0x800, "Correct setting for XDPE192x3 parts", "-");
            // Rule 39 gives each telemetry gain as a mantissa entry (0x800 or 0xC80) and an
            // exponent entry (0, -10 or -8). The negative exponents are the only negative
            // expectations in the list, and each man/exp pair must be edited together.
            Rules.AddRule(configRuleLists, "39", "Correct setting for XDPE192x3 parts", 0x2, 0x0D03, 0x01, "tlm0_iin_hs_telem_gain_exp", 0x0, "Correct setting for XDPE192x3 parts", "-");
            Rules.AddRule(configRuleLists, "39", "Correct setting for XDPE192x3 parts", 0x2, 0x0D03, 0x01, "tlm1_iin_hs_telem_gain_man", 0x800, "Correct setting for XDPE192x3 parts", "-");
            Rules.AddRule(configRuleLists, "39", "Correct setting for XDPE192x3 parts", 0x2, 0x0D03, 0x01, "tlm1_iin_hs_telem_gain_exp", 0x0, "Correct setting for XDPE192x3 parts", "-");
            Rules.AddRule(configRuleLists, "39", "Correct setting for XDPE192x3 parts", 0x2, 0x0D03, 0x01, "tlm0_iout_hs_telem_gain_man", 0x800, "Correct setting for XDPE192x3 parts", "-");
            Rules.AddRule(configRuleLists, "39", "Correct setting for XDPE192x3 parts", 0x2, 0x0D03, 0x01, "tlm0_iout_hs_telem_gain_exp", 0x0, "Correct setting for XDPE192x3 parts", "-");
            Rules.AddRule(configRuleLists, "39", "Correct setting for XDPE192x3 parts", 0x2, 0x0D03, 0x01, "tlm1_iout_hs_telem_gain_man", 0x800, "Correct setting for XDPE192x3 parts", "-");
            Rules.AddRule(configRuleLists, "39", "Correct setting for XDPE192x3 parts", 0x2, 0x0D03, 0x01, "tlm1_iout_hs_telem_gain_exp", 0x0, "Correct setting for XDPE192x3 parts", "-");
            Rules.AddRule(configRuleLists, "39", "Correct setting for XDPE192x3 parts", 0x2, 0x0D03, 0x01, "tlm0_vin_hs_telem_gain_man", 0x800, "Correct setting for XDPE192x3 parts", "-");
            // The vin exponent -10 and the vout exponent -8 below apply to both tlm0 and tlm1, so
            // each value appears twice.
            Rules.AddRule(configRuleLists, "39", "Correct setting for XDPE192x3 parts", 0x2, 0x0D03, 0x01, "tlm0_vin_hs_telem_gain_exp", -10, "Correct setting for XDPE192x3 parts", "-");
            Rules.AddRule(configRuleLists, "39", "Correct setting for XDPE192x3 parts", 0x2, 0x0D03, 0x01, "tlm1_vin_hs_telem_gain_man", 0x800, "Correct setting for XDPE192x3 parts", "-");
            Rules.AddRule(configRuleLists, "39", "Correct setting for XDPE192x3 parts", 0x2, 0x0D03, 0x01, "tlm1_vin_hs_telem_gain_exp", -10, "Correct setting for XDPE192x3 parts", "-");
            Rules.AddRule(configRuleLists, "39", "Correct setting for XDPE192x3 parts", 0x2, 0x0D03, 0x01, "tlm0_vout_hs_telem_gain_man", 0xC80, "Correct setting for XDPE192x3 parts", "-");
            Rules.AddRule(configRuleLists, "39", "Correct setting for XDPE192x3 parts", 0x2, 0x0D03, 0x01, "tlm0_vout_hs_telem_gain_exp", -8, "Correct setting for XDPE192x3 parts", "-");
            Rules.AddRule(configRuleLists, "39", "Correct setting for XDPE192x3 parts", 0x2, 0x0D03, 0x01, "tlm1_vout_hs_telem_gain_man", 0xC80, "Correct setting for XDPE192x3 parts", "-");
            Rules.AddRule(configRuleLists, "39", "Correct setting for XDPE192x3 parts", 0x2, 0x0D03, 0x01, "tlm1_vout_hs_telem_gain_exp", -8, "Correct setting for XDPE192x3 parts", "-");
            // The two v_in_scale entries expect 0x2, closing rule 39's per-loop settings under
            // fourth argument 0x0D03.
            Rules.AddRule(configRuleLists, "39", "Correct setting for XDPE192x3 parts", 0x2, 0x0D03, 0x01, "fw_svi0_v_in_scale", 0x2, "Correct setting for XDPE192x3 parts", "-");
            Rules.AddRule(configRuleLists, "39", "Correct setting for XDPE192x3 parts", 0x2, 0x0D03, 0x01, "fw_svi1_v_in_scale", 0x2, "Correct setting for XDPE192x3 parts", "-");


            //39  added for deskside requirements needed for direct input power calculation
            Rules.AddRule(configRuleLists, "39", "Need to match effective IccInMax", 0x2, 0x0D03, 0x01, "fw_config_dell_svi3_high_power[7:5]", 0x2, "-", "-");

            //xv config rule added
            Rules.AddRule(configRuleLists, "", "For XDPE192A3 part, fw_config_gpio_config_reset_select = 10h", 0x2, 0x0403, 0x8F, "fw_config_gpio_config_reset_select", "10h", "For XDPE192A3 part, fw_config_gpio_config_reset_select = 10h", "-");
            // These three entries, for fourth argument 0x0403, carry no rule number. Their
            // expectations are all text: "10h" uses a trailing h instead of the 0x prefix used
            // elsewhere, and the other two name a buffer type and a pin function.
            Rules.AddRule(configRuleLists, "", "For XDPE192A3 part, xaddr1_bvren_ppen = 0", 0x2, 0x0403, 0x8F, "xaddr1_bvren_ppen", "Open Drain", "For XDPE192A3 part, XADDR_Output Buffer Type = Open Drain (0)", "-");
            // xaddr1_bvren_func expects "Generic Fault 3" here but "XADDR" in the first-block rule
            // 14.1 entry. The field's expected value depends on which argument combination the
            // entry carries.
            Rules.AddRule(configRuleLists, "", "For XDPE192A3 part, xaddr1_bvren_func = 3", 0x2, 0x0403, 0x8F, "xaddr1_bvren_func", "Generic Fault 3", "For XDPE192A3 part, XADDR-Pin Function = Generic Fault 3 (3)", "-");


            //40 & 43
            Rules.AddRule(configRuleLists, "40", "For Intel SVID part, SVID Clock Timeout = 25d", 0x2, 0x1207, 0x2, "wtchdgcfg", 25, "For Intel SVID part, SVID Clock Watchdog reset interface timer = 25d", "-");
            // Second-family rule 40 uses fourth argument 0x1207, while the rule 43 entries use
            // 0x1203. Related checks do not always share the same fourth argument.
            Rules.AddRule(configRuleLists, "43", "fw_config_fatr_vid_offset_loop0[7:0]=0", 0x2, 0x1203, 0x2, "fw_config_fatr_vid_offset_loop0[7:0]", 0, "Correct setting to avoid spurious SVID alert#", "-");
            // Loop-1 low-byte check, matching the first block's [7:0] entries but with 0x2 and
            // 0x1203.
            Rules.AddRule(configRuleLists, "43", "fw_config_fatr_vid_offset_loop1[7:0]=0", 0x2, 0x1203, 0x2, "fw_config_fatr_vid_offset_loop1[7:0]", 0, "Correct setting to avoid spurious SVID alert#", "-");


            // 44.1 edit
            Rules.AddRule(configRuleLists, "44.1", "FATR PID Frequency > FATR Vout Frequency > FATR Auto-phasing Frequency", 0x2, 0x1F03, 0x8F, "pmb0_mfr_pid_fatr_frequency", 0, "FATR PID Frequency > FATR Vout Frequency > FATR Auto-phasing Frequency to avoid SMBAlert# assertion.", "-");
            // Second-family 44.x block, all with fourth argument 0x1F03. As before, each field is
            // matched both by a 44.1 entry and by its own 44.2, 44.3 or 44.4 entry.
            Rules.AddRule(configRuleLists, "44.1", "FATR PID Frequency > FATR Vout Frequency > FATR Auto-phasing Frequency", 0x2, 0x1F03, 0x8F, "pmb1_mfr_pid_fatr_frequency", 0, "FATR PID Frequency > FATR Vout Frequency > FATR Auto-phasing Frequency to avoid SMBAlert# assertion.", "-");
            Rules.AddRule(configRuleLists, "44.1", "FATR PID Frequency > FATR Vout Frequency > FATR Auto-phasing Frequency", 0x2, 0x1F03, 0x8F, "fw_config_fatr_vid_offset_loop0[23:8]", 0, "FATR PID Frequency > FATR Vout Frequency > FATR Auto-phasing Frequency to avoid SMBAlert# assertion.", "-");
            Rules.AddRule(configRuleLists, "44.1", "FATR PID Frequency > FATR Vout Frequency > FATR Auto-phasing Frequency", 0x2, 0x1F03, 0x8F, "fw_config_fatr_vid_offset_loop1[23:8]", 0, "FATR PID Frequency > FATR Vout Frequency > FATR Auto-phasing Frequency to avoid SMBAlert# assertion.", "-");
            Rules.AddRule(configRuleLists, "44.1", "FATR PID Frequency > FATR Vout Frequency > FATR Auto-phasing Frequency", 0x2, 0x1F03, 0x8F, "fw_config_fatr_vid_offset_loop0[31:24]", 0, "FATR PID Frequency > FATR Vout Frequency > FATR Auto-phasing Frequency to avoid SMBAlert# assertion.", "-");
            Rules.AddRule(configRuleLists, "44.1", "FATR PID Frequency > FATR Vout Frequency > FATR Auto-phasing Frequency", 0x2, 0x1F03, 0x8F, "fw_config_fatr_vid_offset_loop1[31:24]", 0, "FATR PID Frequency > FATR Vout Frequency > FATR Auto-phasing Frequency to avoid SMBAlert# assertion.", "-");
            Rules.AddRule(configRuleLists, "44.2", "FATR PID Frequency < 300kHz", 0x2, 0x1F03, 0x8F, "pmb0_mfr_pid_fatr_frequency", 0, "Correct setting to avoid SMBAlert# assertion.", "-");
            Rules.AddRule(configRuleLists, "44.2", "FATR PID Frequency < 300kHz", 0x2, 0x1F03, 0x8F, "pmb1_mfr_pid_fatr_frequency", 0, "Correct setting to avoid SMBAlert# assertion.", "-");
            Rules.AddRule(configRuleLists, "44.3", "FATR Vout Frequency < 10kHz", 0x2, 0x1F03, 0x8F, "fw_config_fatr_vid_offset_loop0[23:8]", 0, "Correct setting to avoid SMBAlert# assertion.", "-");
            Rules.AddRule(configRuleLists, "44.3", "FATR Vout Frequency < 10kHz", 0x2, 0x1F03, 0x8F, "fw_config_fatr_vid_offset_loop1[23:8]", 0, "Correct setting to avoid SMBAlert# assertion.", "-");
            Rules.AddRule(configRuleLists, "44.4", "FATR Auto-phasing Frequency < 100Hz", 0x2, 0x1F03, 0x8F, "fw_config_fatr_vid_offset_loop0[31:24]", 0, "Correct setting to avoid SMBAlert# assertion.", "-");
            // Last of the second-family FATR entries: twelve in all, as in the first block.
            Rules.AddRule(configRuleLists, "44.4", "FATR Auto-phasing Frequency < 100Hz", 0x2, 0x1F03, 0x8F, "fw_config_fatr_vid_offset_loop1[31:24]", 0, "Correct setting to avoid SMBAlert# assertion.", "-");


            //45
            Rules.AddRule(configRuleLists, "45", "fault0_temp_fault_hyst = 5", 0x2, 0x1F07, 0x8F, "fault0_temp_fault_hyst", 5, "Correct setting to have VRHot hysteresis", "-");
            // Loop-1 hysteresis for the second family, expecting the int 5, like the first-block
            // copy.
            Rules.AddRule(configRuleLists, "45", "fault1_temp_fault_hyst = 5", 0x2, 0x1F07, 0x8F, "fault1_temp_fault_hyst", 5, "Correct setting to have VRHot hysteresis", "-");


            //46
            Rules.AddRule(configRuleLists, "46", "fw_config_vid_fsw_adj_threshold_x = 0", 0x2, 0x1F02, 0x8F, "fw_config_vid_fsw_adj_threshold_0", 0, "Voltage threshold for selecting FSW must be disabled for XDPE192xxB parts", "-");
            // Rule 46 registers the threshold fields for fourth arguments 0x1F02 and 0x1F04. The
            // 0x1F04 copies differ only in an explanation starting with "(Warning)"; their
            // arguments and expected value are the same.
            Rules.AddRule(configRuleLists, "46", "fw_config_vid_fsw_adj_threshold_x = 0", 0x2, 0x1F02, 0x8F, "fw_config_vid_fsw_adj_threshold_1", 0, "Voltage threshold for selecting FSW must be disabled for XDPE192xxB parts", "-");
            Rules.AddRule(configRuleLists, "46", "fw_config_vid_fsw_adj_threshold_x = 0", 0x2, 0x1F04, 0x8F, "fw_config_vid_fsw_adj_threshold_0", 0, "(Warning)Voltage threshold for selecting FSW must be disabled for XDPE192xxC parts", "-");
            Rules.AddRule(configRuleLists, "46", "fw_config_vid_fsw_adj_threshold_x = 0", 0x2, 0x1F04, 0x8F, "fw_config_vid_fsw_adj_threshold_1", 0, "(Warning)Voltage threshold for selecting FSW must be disabled for XDPE192xxC parts", "-");


            //47 edit to clearify: CfgSize
            Rules.AddRule(configRuleLists, "47", "RainierA, size = 68h", 0x2, 0x1F01, 0xFF, "fw_config_size", 104, "Correct setting for XDPE192xxA part is 68h/104d", "-");
            // Second-family sizes, in decimal, keyed by fourth argument: 104 is 0x68 for 0x1F01,
            // 172 is 0xAC for 0x1F02, and 268 is 0x10C for 0x1F04.
            Rules.AddRule(configRuleLists, "47", "RainierB, size = ACh", 0x2, 0x1F02, 0xFF, "fw_config_size", 172, "Correct setting for XDPE192xxB part is ACh/172d", "-");
            Rules.AddRule(configRuleLists, "47", "RainierC, size = 10Ch", 0x2, 0x1F04, 0xFF, "fw_config_size", 268, "Correct setting for XDPE192xxC part is 10Ch/172d", "-");
            // A single-bit check on bit 7 of fw_config_addr_pin_xv, registered only for fourth
            // argument 0x1F04.
            Rules.AddRule(configRuleLists, "47", "RainierC, fw_config_addr_pin_xv[7]=1", 0x2, 0x1F04, 0xFF, "fw_config_addr_pin_xv[7]", 1, "Recommended to reset PMBus transaction if PMBus clk high>50us to improve communication robustness", "-");//0x80


            //52
            Rules.AddRule(configRuleLists, "52", "fw_config_fault_shutdown_mode=0x10", 0x02, 0x1F04, 0x8F, "fw_config_fault_shutdown_mode", 0x10, "3.3V UVLO shutdown must be enabled (0x10)", "-");

            // Rule 52 has one shutdown-mode entry expecting 0x10 with fifth argument 0x8F. The
            // alert entries here use 0x8E and are the only ones in the catalogue to name an index
            // 2 field (svid2) besides 0 and 1.
            Rules.AddRule(configRuleLists, "52", "svidx_en_sett_fllw_set_alert=1", 0x02, 0x1F04, 0x8E, "svid0_en_sett_fllw_set_alert", 1, "Correct setting for XDPE192xxC parts", "-");
            Rules.AddRule(configRuleLists, "52", "svidx_en_sett_fllw_set_alert=1", 0x02, 0x1F04, 0x8E, "svid1_en_sett_fllw_set_alert", 1, "Correct setting for XDPE192xxC parts", "-");
            Rules.AddRule(configRuleLists, "52", "svidx_en_sett_fllw_set_alert=1", 0x02, 0x1F04, 0x8E, "svid2_en_sett_fllw_set_alert", 1, "Correct setting for XDPE192xxC parts", "-");
            // The clr_alert trio mirrors the set_alert trio above: three svid indices, all
            // expecting 1 under fourth argument 0x1F04.
            Rules.AddRule(configRuleLists, "52", "svidx_en_sett_fllw_clr_alert =1", 0x02, 0x1F04, 0x8E, "svid0_en_sett_fllw_clr_alert", 1, "Correct setting for XDPE192xxC parts", "-");
            Rules.AddRule(configRuleLists, "52", "svidx_en_sett_fllw_clr_alert =1", 0x02, 0x1F04, 0x8E, "svid1_en_sett_fllw_clr_alert", 1, "Correct setting for XDPE192xxC parts", "-");
            // Final entry. The catalogue ends here, and configRuleLists holds every entry added
            // above once the constructor returns.
            Rules.AddRule(configRuleLists, "52", "svidx_en_sett_fllw_clr_alert =1", 0x02, 0x1F04, 0x8E, "svid2_en_sett_fllw_clr_alert", 1, "Correct setting for XDPE192xxC parts", "-");


        }



    }
}
