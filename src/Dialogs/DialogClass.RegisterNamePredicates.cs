/*
 * Holds static name tests for DialogClass. Each one takes a RegisterInformation.Register and
 * returns true only when its RegName equals one fixed literal exactly. No trimming or case folding
 * is done. The signature fits Predicate<RegisterInformation.Register>, so any of them can be
 * passed to list searches such as List.Find or FindAll to pick one named register out of a
 * register list. They share no state, so call order does not matter. A null register or a null
 * RegName throws NullReferenceException rather than returning false. Several literals are tested
 * by more than one method, and those methods give identical results.
 */
using System;

namespace Dialogs
{
    partial class DialogClass
    {
        /// <summary>
        /// True only for fw_svid0_pwrstate_sup. The PS3 predicate below tests the same literal, so
        /// either one selects the same register.
        /// </summary>
        private static bool DialogButton_IccLoadline_Advanced_FwSvid0PwrstateSup_Subroutine(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid0_pwrstate_sup");
        }

        /// <summary>
        /// Selects fw_svid0_pin_max. The SVID1 literal fw_svid1_pin_max is tested by three separate
        /// predicates further down.
        /// </summary>
        private static bool DialogButton_IccMax_Advanced_FwSvid0PinMax_Subroutine(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid0_pin_max");
        }

        /// <summary>
        /// Tests the same literal as the PS4 PhshedSup predicate, so the two give equal results for
        /// any register.
        /// </summary>
        private static bool DialogButton_IccOvp_Advanced_FwSvid0PhshedSup_Subroutine(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid0_phshed_sup");
        }

        /// <summary>
        /// Selects fw_svid0_pin_alert_th. The fw_svid1_pin_alert_th literal has two predicates of
        /// its own below.
        /// </summary>
        private static bool DialogButton_PinMax_Advanced_FwSvid0PinAlertTh_Subroutine(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid0_pin_alert_th");
        }

        /// <summary>
        /// Gives the same result as the IccLoadline predicate at the top, since both compare
        /// against fw_svid0_pwrstate_sup.
        /// </summary>
        private static bool DialogButton_PS3_Advanced_FwSvid0PwrstateSup_Subroutine(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid0_pwrstate_sup");
        }

        private static bool DialogButton_PS4_Advanced_FwSvid0PhshedSup_Subroutine(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid0_phshed_sup");
        }
        /// <summary>
        /// Differs from the predicate above only in the _act suffix. Because the match is exact,
        /// neither one accepts the other's register.
        /// </summary>
        private static bool DialogButton_PS4_Advanced_FwSvid0PhshedActEntry(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid0_phshed_act");
        }

        /// <summary>
        /// The negvren pair mirrors the phshed pair: _sup and _act are distinct literals, and each
        /// accepts only its own register.
        /// </summary>
        private static bool DialogButton_Advanced_FwSvid0NegvrenSupEntry_Subroutine(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid0_negvren_sup");
        }
        private static bool DialogButton_Advanced_FwSvid0NegvrenActEntry_Subroutine(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid0_negvren_act");
        }

        /// <summary>
        /// The literal has no fw_ prefix, so only a register named exactly svid0_vdac_high_en
        /// matches. The SVID1 counterpart at the end follows the same pattern.
        /// </summary>
        private static bool DialogButton_Advanced_VdacCapability_Svid0VdacHighEntry_Subroutine(RegisterInformation.Register x)
        {
            return x.RegName.Equals("svid0_vdac_high_en");
        }

        /// <summary>
        /// Also unprefixed, so a register named fw_svid1_vr13_hc_sup returns false here.
        /// </summary>
        private static bool DialogButton_SVID1_Advanced_Fw_svid1_vr13_hc_sup_Entry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("svid1_vr13_hc_sup");
        }

        /// <summary>
        /// Compares against the same literal as FwSvid1SlowSrSelHcEntry_lambda further down, so the
        /// two are interchangeable.
        /// </summary>
        private static bool DialogButton_SVID1_Advanced_Fw_svid1_slow_sr_sel_hc_Entry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_slow_sr_sel_hc");
        }

        /// <summary>
        /// The _h and _l fullscale predicates pick different registers. The _lambda2 versions below
        /// repeat both literals.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1VinFullscaleHEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_vin_fullscale_h");
        }

        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1VinFullscaleLEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_vin_fullscale_l");
        }

        /// <summary>
        /// The tlm1 predicates come in _exp/_man pairs for vin, iin, pin, pout, vout and iout. Each
        /// one tests one member of a pair and rejects the other.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Telemetry_Tlm1VinHsTelemGainExpEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("tlm1_vin_hs_telem_gain_exp");
        }

        private static bool DialogButton_VRConfigured_SVID1_Telemetry_Tlm1VinHsTelemGainManEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("tlm1_vin_hs_telem_gain_man");
        }

        private static bool DialogButton_VRConfigured_SVID1_Telemetry_Tlm1IinHsTelemGainExpEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("tlm1_iin_hs_telem_gain_exp");
        }

        private static bool DialogButton_VRConfigured_SVID1_Telemetry_Tlm1IinHsTelemGainManEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("tlm1_iin_hs_telem_gain_man");
        }

        /// <summary>
        /// fw_svid1_pin_max is also tested by _lambda2 and _lambda3, so all three return the same
        /// result for a given register.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1PinMaxEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_pin_max");
        }

        private static bool DialogButton_VRConfigured_SVID1_Telemetry_Tlm1PinHsTelemGainExpEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("tlm1_pin_hs_telem_gain_exp");
        }

        private static bool DialogButton_VRConfigured_SVID1_Telemetry_Tlm1PinHsTelemGainManEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("tlm1_pin_hs_telem_gain_man");
        }

        private static bool DialogButton_VRConfigured_SVID1_Telemetry_Tlm1PoutHsTelemGainExpEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("tlm1_pout_hs_telem_gain_exp");
        }

        private static bool DialogButton_VRConfigured_SVID1_Telemetry_Tlm1PoutHsTelemGainManEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("tlm1_pout_hs_telem_gain_man");
        }

        /// <summary>
        /// Vout fullscale follows the vin layout: separate _h and _l literals, each repeated by a
        /// _lambda2 predicate.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1VoutFullscaleHEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_vout_fullscale_h");
        }

        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1VoutFullscaleLEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_vout_fullscale_l");
        }

        private static bool DialogButton_VRConfigured_SVID1_Telemetry_Tlm1VoutHsTelemGainExpEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("tlm1_vout_hs_telem_gain_exp");
        }

        private static bool DialogButton_VRConfigured_SVID1_Telemetry_Tlm1VoutHsTelemGainManEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("tlm1_vout_hs_telem_gain_man");
        }

        /// <summary>
        /// fw_svid1_icc_max is tested again by _lambda2 and _lambda3, with identical results.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1IccMaxEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_icc_max");
        }

        /// <summary>
        /// Unlike its neighbours, this literal starts with pmb1 rather than fw_svid1, so the
        /// fw_svid1 prefix is not a rule these predicates all share.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_Pmb1SvidImonScalePgOffsetEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("pmb1_svid_imon_scale_pg_offset");
        }

        private static bool DialogButton_VRConfigured_SVID1_Telemetry_Tlm1IoutHsTelemGainExpEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("tlm1_iout_hs_telem_gain_exp");
        }

        private static bool DialogButton_VRConfigured_SVID1_Telemetry_Tlm1IoutHsTelemGainManEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("tlm1_iout_hs_telem_gain_man");
        }

        /// <summary>
        /// The prod_id, lot_code and cfg_file_id literals each have a single predicate, with no
        /// repeats elsewhere in the class.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1ProdIdEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_prod_id");
        }

        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1LotCodeEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_lot_code");
        }

        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1CfgFileIdEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_cfg_file_id");
        }

        /// <summary>
        /// Selects the ps4 _exit_lat register. The ps3 one follows as a separate exact-match
        /// predicate.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1Ps4ExitLatEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_ps4_exit_lat");
        }

        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1Ps3ExitLatEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_ps3_exit_lat");
        }

        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1EnSvidRdyTEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_en_svid_rdy_t");
        }

        /// <summary>
        /// Starts with fw_config rather than fw_svid1 and contains hsif1, so it matches only that
        /// one full name.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwConfigAddrPinHsif1AddressOffsetEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_config_addr_pin_hsif1_address_offset");
        }

        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1CapabilityEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_capability");
        }

        /// <summary>
        /// Ends in _h_capa while its low partner ends in a plain _l, so the two literals differ by
        /// more than the last letter. The _lambda2 predicate below repeats this one.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1VidomaxHCapaEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_vidomax_h_capa");
        }

        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1VidomaxLEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_vidomax_l");
        }

        /// <summary>
        /// Same literal as FwSvid1VidomaxHCapaEntry_lambda above, so either one gives the same
        /// answer.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1VidomaxHCapaEntry_lambda2(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_vidomax_h_capa");
        }

        /// <summary>
        /// This and the next three _lambda2 predicates repeat, one for one, the vin and vout
        /// fullscale literals tested earlier.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1VinFullscaleHEntry_lambda2(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_vin_fullscale_h");
        }

        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1VinFullscaleLEntry_lambda2(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_vin_fullscale_l");
        }

        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1VoutFullscaleHEntry_lambda2(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_vout_fullscale_h");
        }

        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1VoutFullscaleLEntry_lambda2(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_vout_fullscale_l");
        }

        /// <summary>
        /// Selects fw_svid1_allcall_act. This class has no svid0 counterpart for it.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1AllcallActEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_allcall_act");
        }

        /// <summary>
        /// Distinct from fw_svid1_icc_max: the extra _in_ segment makes the exact match reject that
        /// register.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1IccInMaxEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_icc_in_max");
        }

        /// <summary>
        /// Second of three predicates for fw_svid1_icc_max.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1IccMaxEntry_lambda2(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_icc_max");
        }

        /// <summary>
        /// sr_fast, vboot, vr_tolerance and t_offset each have a single predicate here.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1SrFastEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_sr_fast");
        }

        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1VbootEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_vboot");
        }

        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1VrToleranceEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_vr_tolerance");
        }

        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1TOffsetEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_t_offset");
        }

        /// <summary>
        /// Same literal as the Fw_svid1_slow_sr_sel_hc_Entry_lambda predicate near the top.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1SlowSrSelHcEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_slow_sr_sel_hc");
        }

        /// <summary>
        /// Second predicate for fw_svid1_pin_max. Its results match _lambda and _lambda3.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1PinMaxEntry_lambda2(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_pin_max");
        }

        /// <summary>
        /// First of two predicates for fw_svid1_pin_alert_th. The _lambda2 predicate below tests
        /// the same literal.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1PinAlertThEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_pin_alert_th");
        }

        /// <summary>
        /// Selects fw_svid1_vid_max, which is distinct from fw_svid1_vidomax_l above; the exact
        /// match tells them apart.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1VidMaxEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_vid_max");
        }

        /// <summary>
        /// Third predicate for fw_svid1_icc_max.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1IccMaxEntry_lambda3(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_icc_max");
        }

        /// <summary>
        /// pwrstate_sup for SVID1 is tested here and again by _lambda2.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1PwrstateSupEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_pwrstate_sup");
        }

        /// <summary>
        /// Third predicate for fw_svid1_pin_max.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1PinMaxEntry_lambda3(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_pin_max");
        }

        /// <summary>
        /// phshed_sup for SVID1 is tested here and again by _lambda2.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1PhshedSupEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_phshed_sup");
        }

        /// <summary>
        /// Repeats the pin_alert_th literal of _lambda above.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1PinAlertThEntry_lambda2(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_pin_alert_th");
        }

        /// <summary>
        /// Repeats the pwrstate_sup literal of _lambda above.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1PwrstateSupEntry_lambda2(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_pwrstate_sup");
        }

        /// <summary>
        /// Repeats the phshed_sup literal of _lambda above. The _act predicate follows and tests a
        /// separate register.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1PhshedSupEntry_lambda2(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_phshed_sup");
        }

        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1PhshedActEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_phshed_act");
        }

        /// <summary>
        /// SVID1 counterparts of the svid0 negvren pair near the top, matched in the same exact
        /// way.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1NegvrenSupEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_negvren_sup");
        }

        private static bool DialogButton_VRConfigured_SVID1_Advanced_FwSvid1NegvrenActEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("fw_svid1_negvren_act");
        }

        /// <summary>
        /// Like svid0_vdac_high_en, this literal has no fw_ prefix.
        /// </summary>
        private static bool DialogButton_VRConfigured_SVID1_Advanced_Svid1VdacHighEnEntry_lambda(RegisterInformation.Register x)
        {
            return x.RegName.Equals("svid1_vdac_high_en");
        }
    }
}
