/*
 * Reads a fixed list of PID-related registers by exact name from deviceRegisterValues and turns
 * each one into a display row appended to dgFile. Each row is tagged with a category path (mode
 * and phase count), a loop (LoopA for the pmb0/mod0 registers, LoopB for pmb1/mod1) and a
 * parameter name. Most values are shown as their raw integer, but the four load-line bandwidth
 * registers are decoded from a seven-character binary string into a frequency in kHz. Steady-state
 * coefficients are held in locals as they are read. The later effective-coefficient blocks add
 * rows to dgFile_checker that pair each effective register with its matching steady-state value,
 * so the steady-state blocks must run first. Neither list is cleared, so calling the method twice
 * on the same lists appends every row again.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System;
using MiscClass;
using RegisterInformation;

namespace Dialogs
{
    internal partial class DialogClass
    {
        /// <summary>
        /// Every lookup uses List.Find with a case-sensitive string Equals on RegName, which
        /// returns the first match, so a duplicated name resolves to the earliest register in the
        /// list. If a name is absent, Find returns default(Register), and the RegValueInt access
        /// that follows cannot succeed for a reference type; the caller therefore has to supply
        /// every register named below. Rows appear in dgFile and dgFile_checker in exactly the
        /// order of the Add calls, group by group.
        /// </summary>
        public void PIDSettingsDialog(string deviceType, List<Register> deviceRegisterValues, List<DataGridValue> dgFile, List<DataGridValue> dgFile_checker)
        {
            /*------------------ First Group ------------------*/

            //mod0_ll_lr_bw
            #region LoopA_SoftStart_LRBW
            Register tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_ll_lr_bw"));
            // binaryString is a member of the class, not a local, so this method overwrites
            // whatever it held. The two Substring calls below read characters 0 to 2 and 3 to 6,
            // so Dec2Bin has to return at least seven characters here; otherwise Substring throws
            // ArgumentOutOfRangeException.
            binaryString = Dec2Bin(tempRegister.RegValueInt, 7);
            // Let e be Bin2Dec of the first three characters and m be Bin2Dec of the next four.
            // The ratio is (16 + m) * 2^(e - 15). For example, e = 5 and m = 0 give 16 * 2^-10 =
            // 0.015625, and e = 7 and m = 15 give 31 * 2^-8 = 0.12109375.
            tempDouble = (16 + Bin2Dec(binaryString.Substring(3, 4))) * Math.Pow(2, Bin2Dec(binaryString.Substring(0, 3)) - 15);
            // Maps the ratio x to 50000 * x / ((1 - x) * π). Continuing the example, x = 0.015625
            // gives 781.25 / (0.984375 * π) ≈ 252.627, and x = 0.12109375 gives about 2192.8. x
            // has to stay below 1: at exactly 1 the double division yields infinity, and above 1
            // the result turns negative.
            tempDouble = 50000 * tempDouble / ((1 - tempDouble) * Math.PI);
            // F5 formats with five decimals using the current culture's decimal separator, and
            // "kHz" is appended with no space, so the cell holds text rather than a number. These
            // bandwidth rows use the bare "PID" category, unlike the coefficient rows, which carry
            // a mode and phase path.
            dgFile.Add(new DataGridValue("PID", "LoopA", "LR AVP Bandwidth", tempDouble.ToString("F5") + "kHz"));
            #endregion

            //mod0_ll_ls_bw
            #region LoopA_SoftStart_LSBW
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_ll_ls_bw"));
            // Applies the same seven-character decode as the LR block to the LS register.
            // binaryString and tempDouble are overwritten here, so the LR result survives only in
            // the row already added to dgFile.
            binaryString = Dec2Bin(tempRegister.RegValueInt, 7);
            // The exponent and mantissa split is identical to the LR case; any change to the bit
            // layout must be made in all four bandwidth blocks to keep their rows consistent.
            tempDouble = (16 + Bin2Dec(binaryString.Substring(3, 4))) * Math.Pow(2, Bin2Dec(binaryString.Substring(0, 3)) - 15);
            tempDouble = 50000 * tempDouble / ((1 - tempDouble) * Math.PI);
            // Added directly after the LR row, so LoopA's two bandwidth rows sit together at the
            // start of the rows this method appends.
            dgFile.Add(new DataGridValue("PID", "LoopA", "LS AVP Bandwidth", tempDouble.ToString("F5") + "kHz"));
            #endregion

            //pmb0_mfr_pid_steadystate_kp_1ph
            #region LoopA_SteadyState_KP_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_kp_1ph"));
            // The raw integer is shown without scaling or a unit. The same value is also kept in a
            // local for the Eighth Group, where it becomes the reference for the effective 1-phase
            // Kp checker row.
            dgFile.Add(new DataGridValue("PID/Steady State/1-Phase", "LoopA", "Kp", tempRegister.RegValueInt.ToString()));

            //Save into variable for the PID checker
            int pid_checker_LoopA_SteadyState_Kp_1Ph = tempRegister.RegValueInt;
            #endregion

            //pmb0_mfr_pid_steadystate_ki_1ph
            #region LoopA_SteadyState_KI_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_ki_1ph"));
            // Same pattern as Kp. The local saved below is the one passed to the Eighth Group's Ki
            // checker row, so a rename there has to be matched here.
            dgFile.Add(new DataGridValue("PID/Steady State/1-Phase", "LoopA", "Ki", tempRegister.RegValueInt.ToString()));

            //Save into variable for the PID checker
            int pid_checker_LoopA_SteadyState_Ki_1Ph = tempRegister.RegValueInt;
            #endregion

            //pmb0_mfr_pid_steadystate_kd_1ph
            #region LoopA_SteadyState_KD_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_kd_1ph"));
            // The Kd value is kept for the effective-versus-steady-state pairing of mod0_kd_1ph
            // later in the method.
            dgFile.Add(new DataGridValue("PID/Steady State/1-Phase", "LoopA", "Kd", tempRegister.RegValueInt.ToString()));

            //Save into variable for the PID checker
            int pid_checker_LoopA_SteadyState_Kd_1Ph = tempRegister.RegValueInt;
            #endregion

            //pmb0_mfr_pid_steadystate_kpole1_1ph
            #region LoopA_SteadyState_Kpole1_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_kpole1_1ph"));
            // The saved local is spelled kPole1 with a lowercase k, while its Kpole2 sibling is
            // not; the Eighth Group refers to exactly these spellings.
            dgFile.Add(new DataGridValue("PID/Steady State/1-Phase", "LoopA", "Kpole1", tempRegister.RegValueInt.ToString()));

            //Save into variable for the PID checker
            int pid_checker_LoopA_SteadyState_kPole1_1Ph = tempRegister.RegValueInt;
            #endregion

            //pmb0_mfr_pid_steadystate_kpole2_1ph
            #region LoopA_SteadyState_Kpole2_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_kpole2_1ph"));
            // This is the last LoopA 1-phase coefficient with a display row before the
            // current-mode registers.
            dgFile.Add(new DataGridValue("PID/Steady State/1-Phase", "LoopA", "Kpole2", tempRegister.RegValueInt.ToString()));

            //Save into variable for the PID checker
            int pid_checker_LoopA_SteadyState_Kpole2_1Ph = tempRegister.RegValueInt;
            #endregion

            //pmb0_mfr_pid_steadystate_cm_pole
            #region LoopA_SteadyState_cm_pole
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_cm_pole"));

            //Save into variable for the PID checker
            int pid_checker_LoopA_steadystate_cm_pole = tempRegister.RegValueInt;
            #endregion

            //pmb0_mfr_pid_steadystate_cm_gain
            #region LoopA_SteadyState_cm_GAIN_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_cm_gain"));
            // The cm_pole register read just above gets no display row and is kept only for the
            // checker, while cm_gain gets both a row and a local. The saved gain is the reference
            // for the LoopA 1-phase Current Mode Gain checker row.
            dgFile.Add(new DataGridValue("PID/Steady State/1-Phase", "LoopA", "Current Mode Gain", tempRegister.RegValueInt.ToString()));

            //Save into variable for the PID checker
            int pid_checker_LoopA_steadystate_cm_gain = tempRegister.RegValueInt;
            #endregion

            /*------------------ Second Group ------------------*/

            //mod1_ll_lr_bw
            #region LoopB_SoftStart_LRBW
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_ll_lr_bw"));
            // LoopB uses the mod1 bandwidth registers with the identical decode, so the worked
            // example of the LoopA block holds here unchanged.
            binaryString = Dec2Bin(tempRegister.RegValueInt, 7);
            // Relies on the same seven-character minimum from Dec2Bin as the LoopA blocks.
            tempDouble = (16 + Bin2Dec(binaryString.Substring(3, 4))) * Math.Pow(2, Bin2Dec(binaryString.Substring(0, 3)) - 15);
            tempDouble = 50000 * tempDouble / ((1 - tempDouble) * Math.PI);
            // The LoopB bandwidth rows land after all of LoopA's first-group rows rather than next
            // to LoopA's bandwidth rows, because the rows follow call order.
            dgFile.Add(new DataGridValue("PID", "LoopB", "LR AVP Bandwidth", tempDouble.ToString("F5") + "kHz"));
            #endregion

            //mod1_ll_ls_bw
            #region LoopB_SoftStart_LSBW
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_ll_ls_bw"));
            // Again overwrites binaryString and tempDouble; only the row added below keeps the LR
            // result of the previous block.
            binaryString = Dec2Bin(tempRegister.RegValueInt, 7);
            tempDouble = (16 + Bin2Dec(binaryString.Substring(3, 4))) * Math.Pow(2, Bin2Dec(binaryString.Substring(0, 3)) - 15);
            tempDouble = 50000 * tempDouble / ((1 - tempDouble) * Math.PI);
            // Completes the four bandwidth rows; all later rows show plain integers.
            dgFile.Add(new DataGridValue("PID", "LoopB", "LS AVP Bandwidth", tempDouble.ToString("F5") + "kHz"));
            #endregion

            //pmb1_mfr_pid_steadystate_kp_1ph
            #region LoopB_SteadyState_KP_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_steadystate_kp_1ph"));
            // The LoopB locals use the spelling Steadystate (lowercase s), unlike LoopA's
            // SteadyState; the Ninth Group passes these exact names.
            dgFile.Add(new DataGridValue("PID/Steady State/1-Phase", "LoopB", "Kp", tempRegister.RegValueInt.ToString()));

            //Save into variable for the PID checker
            int pid_checker_LoopB_Steadystate_Kp_1Ph = tempRegister.RegValueInt;
            #endregion

            //pmb1_mfr_pid_steadystate_ki_1ph
            #region LoopB_SteadyState_KI_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_steadystate_ki_1ph"));
            // Kept as the reference for mod1_ki_1ph in the Ninth Group.
            dgFile.Add(new DataGridValue("PID/Steady State/1-Phase", "LoopB", "Ki", tempRegister.RegValueInt.ToString()));

            //Save into variable for the PID checker
            int pid_checker_LoopB_Steadystate_Ki_1Ph = tempRegister.RegValueInt;
            #endregion

            //pmb1_mfr_pid_steadystate_kd_1ph
            #region LoopB_SteadyState_KD_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_steadystate_kd_1ph"));
            // Kept as the reference for mod1_kd_1ph in the Ninth Group.
            dgFile.Add(new DataGridValue("PID/Steady State/1-Phase", "LoopB", "Kd", tempRegister.RegValueInt.ToString()));

            //Save into variable for the PID checker
            int pid_checker_LoopB_Steadystate_Kd_1Ph = tempRegister.RegValueInt;
            #endregion

            //pmb1_mfr_pid_steadystate_kpole1_1ph
            #region LoopB_SteadyState_Kpole1_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_steadystate_kpole1_1ph"));
            // Kept as the reference for mod1_kpole1_1ph.
            dgFile.Add(new DataGridValue("PID/Steady State/1-Phase", "LoopB", "Kpole1", tempRegister.RegValueInt.ToString()));

            //Save into variable for the PID checker
            int pid_checker_LoopB_Steadystate_kPole1_1Ph = tempRegister.RegValueInt;
            #endregion

            //pmb1_mfr_pid_steadystate_kpole2_1ph
            #region LoopB_SteadyState_Kpole2_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_steadystate_kpole2_1ph"));
            // Kept as the reference for mod1_kpole2_1ph.
            dgFile.Add(new DataGridValue("PID/Steady State/1-Phase", "LoopB", "Kpole2", tempRegister.RegValueInt.ToString()));

            //Save into variable for the PID checker
            int pid_checker_LoopB_Steadystate_Kpole2_1Ph = tempRegister.RegValueInt;
            #endregion

            //pmb1_mfr_pid_steadystate_cm_pole
            #region LoopB_SteadyState_cm_pole
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_steadystate_cm_pole"));

            //Save into variable for the PID checker
            int pid_checker_LoopB_steadystate_cm_pole = tempRegister.RegValueInt;
            #endregion

            //pmb1_mfr_pid_steadystate_cm_gain
            #region LoopB_SteadyState_cm_GAIN_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_steadystate_cm_gain"));
            // This saved gain serves two LoopB checker rows later: the 1-phase Current Mode Gain
            // row of the Ninth Group and the N-phase row at the end of the method.
            dgFile.Add(new DataGridValue("PID/Steady State/1-Phase", "LoopB", "Current Mode Gain", tempRegister.RegValueInt.ToString()));

            //Save into variable for the PID checker
            int pid_checker_LoopB_steadystate_cm_gain = tempRegister.RegValueInt;
            #endregion


            /*------------------ Third Group ------------------*/

            //pmb0_mfr_pid_steadystate_kp
            #region LoopA_SteadyState_KP_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_kp"));
            // tempInt is a class member, like binaryString. It receives the same integer that
            // RegValueInt holds, so the displayed text matches the other blocks that format
            // RegValueInt directly.
            tempInt = tempRegister.RegValueInt;
            // The first N-phase row; the N-phase steady-state values are kept in separate locals
            // from the 1-phase ones, and the Tenth Group uses them as references.
            dgFile.Add(new DataGridValue("PID/Steady State/N-Phase", "LoopA", "Kp", tempInt.ToString()));

            //Save into variable for the PID checker
            int pid_checker_LoopA_SteadyState_Kp_NPh = tempRegister.RegValueInt;
            #endregion

            //pmb0_mfr_pid_steadystate_ki
            #region LoopA_SteadyState_KI_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_ki"));
            // The value passes through tempInt only for display; the checker local below still
            // reads RegValueInt.
            tempInt = tempRegister.RegValueInt;
            // Adds the LoopA N-phase Ki display row.
            dgFile.Add(new DataGridValue("PID/Steady State/N-Phase", "LoopA", "Ki", tempInt.ToString()));

            //Save into variable for the PID checker
            int pid_checker_LoopA_SteadyState_Ki_NPh = tempRegister.RegValueInt;
            #endregion

            //pmb0_mfr_pid_steadystate_kd
            #region LoopA_SteadyState_KD_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_kd"));
            // Formats RegValueInt directly instead of going through tempInt; the text is the same
            // either way.
            dgFile.Add(new DataGridValue("PID/Steady State/N-Phase", "LoopA", "Kd", tempRegister.RegValueInt.ToString()));

            //Save into variable for the PID checker
            int pid_checker_LoopA_SteadyState_Kd_NPh = tempRegister.RegValueInt;
            #endregion

            //pmb0_mfr_pid_steadystate_kpole1
            #region LoopA_SteadyState_Kpole1_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_kpole1"));
            // Kept as the reference for mod0_kpole1 in the Tenth Group.
            dgFile.Add(new DataGridValue("PID/Steady State/N-Phase", "LoopA", "Kpole1", tempRegister.RegValueInt.ToString()));

            //Save into variable for the PID checker
            int pid_checker_LoopA_SteadyState_Kpole1_NPh = tempRegister.RegValueInt;
            #endregion

            //pmb0_mfr_pid_steadystate_kpole2
            #region LoopA_SteadyState_Kpole2_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_kpole2"));
            // Kept as the reference for mod0_kpole2 in the Tenth Group.
            dgFile.Add(new DataGridValue("PID/Steady State/N-Phase", "LoopA", "Kpole2", tempRegister.RegValueInt.ToString()));

            //Save into variable for the PID checker
            int pid_checker_LoopA_SteadyState_Kpole2_NPh = tempRegister.RegValueInt;
            #endregion

            //pmb0_mfr_pid_steadystate_cm_pole
            #region LoopA_SteadyState_cm_pole
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_cm_pole"));
            // Reads the same register name as the first-group cm_pole lookup and assigns it to the
            // local already declared there; declaring the name a second time in this method would
            // not compile. Only the LoopA cm_pole checker row reads this local.
            pid_checker_LoopA_steadystate_cm_pole = tempRegister.RegValueInt;
            #endregion

            //pmb0_mfr_pid_steadystate_cm_gain
            #region LoopA_SteadyState_cm_GAIN_N_ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_steadystate_cm_gain"));
            // The N-phase Current Mode Gain row for LoopA shows the same register as the first
            // group's 1-phase row, and no separate N-phase checker local is saved for it.
            dgFile.Add(new DataGridValue("PID/Steady State/N-Phase", "LoopA", "Current Mode Gain", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb1_mfr_pid_steadystate_kp
            #region LoopB_SteadyState_KP_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_steadystate_kp"));
            // LoopB N-phase values use the pmb1 registers without the _1ph suffix.
            tempInt = tempRegister.RegValueInt;
            // Adds the LoopB N-phase Kp display row.
            dgFile.Add(new DataGridValue("PID/Steady State/N-Phase", "LoopB", "Kp", tempInt.ToString()));

            //Save into variable for the PID checker
            int pid_checker_LoopB_SteadyState_Kp_NPh = tempRegister.RegValueInt;
            #endregion

            //pmb1_mfr_pid_steadystate_ki
            #region LoopB_SteadyState_KI_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_steadystate_ki"));
            // Kept as the reference for mod1_ki in the Eleventh Group.
            tempInt = tempRegister.RegValueInt;
            // Adds the LoopB N-phase Ki display row.
            dgFile.Add(new DataGridValue("PID/Steady State/N-Phase", "LoopB", "Ki", tempInt.ToString()));

            //Save into variable for the PID checker
            int pid_checker_LoopB_SteadyState_Ki_NPh = tempRegister.RegValueInt;
            #endregion

            //pmb1_mfr_pid_steadystate_kd
            #region LoopB_SteadyState_KD_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_steadystate_kd"));
            // Kept as the reference for mod1_kd in the Eleventh Group.
            dgFile.Add(new DataGridValue("PID/Steady State/N-Phase", "LoopB", "Kd", tempRegister.RegValueInt.ToString()));

            //Save into variable for the PID checker
            int pid_checker_LoopB_SteadyState_Kd_NPh = tempRegister.RegValueInt;
            #endregion

            //pmb1_mfr_pid_steadystate_kpole1
            #region LoopB_SteadyState_Kpole1_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_steadystate_kpole1"));
            // Kept as the reference for mod1_kpole1 in the Eleventh Group.
            dgFile.Add(new DataGridValue("PID/Steady State/N-Phase", "LoopB", "Kpole1", tempRegister.RegValueInt.ToString()));

            //Save into variable for the PID checker
            int pid_checker_LoopB_SteadyState_Kpole1_NPh = tempRegister.RegValueInt;
            #endregion

            //pmb1_mfr_pid_steadystate_kpole2
            #region LoopB_SteadyState_Kpole2_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_steadystate_kpole2"));
            // This group has no current-mode rows for LoopB; the only LoopB steady-state gain
            // reference is the one saved in the second group.
            dgFile.Add(new DataGridValue("PID/Steady State/N-Phase", "LoopB", "Kpole2", tempRegister.RegValueInt.ToString()));

            //Save into variable for the PID checker
            int pid_checker_LoopB_SteadyState_Kpole2_NPh = tempRegister.RegValueInt;
            #endregion

            /*------------------ Fourth Group ------------------*/

            //pmb0_mfr_pid_softstart_kp_1ph
            #region LoopA_softstart_KP_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_softstart_kp_1ph"));
            // Soft-start rows from here to the end of the Seventh Group are display-only: nothing
            // is saved in a local and nothing goes to dgFile_checker, so reordering these blocks
            // changes only row order.
            dgFile.Add(new DataGridValue("PID/Soft Start/1-Phase", "LoopA", "Kp", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb0_mfr_pid_softstart_ki_1ph
            #region LoopA_SoftStart_KI_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_softstart_ki_1ph"));
            // Adds the LoopA soft-start 1-phase Ki row.
            dgFile.Add(new DataGridValue("PID/Soft Start/1-Phase", "LoopA", "Ki", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb0_mfr_pid_softstart_kd_1ph
            #region LoopA_SoftStart_KD_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_softstart_kd_1ph"));
            // Adds the LoopA soft-start 1-phase Kd row.
            dgFile.Add(new DataGridValue("PID/Soft Start/1-Phase", "LoopA", "Kd", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb0_mfr_pid_softstart_kpole1_1ph
            #region LoopA_SoftStart_Kpole1_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_softstart_kpole1_1ph"));
            // Adds the LoopA soft-start 1-phase Kpole1 row.
            dgFile.Add(new DataGridValue("PID/Soft Start/1-Phase", "LoopA", "Kpole1", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb0_mfr_pid_softstart_kpole2_1ph
            #region LoopA_SoftStart_Kpole2_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_softstart_kpole2_1ph"));
            // Adds the LoopA soft-start 1-phase Kpole2 row.
            dgFile.Add(new DataGridValue("PID/Soft Start/1-Phase", "LoopA", "Kpole2", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb0_mfr_pid_softstart_cm_gain
            #region LoopA_SoftStart_cm_GAIN_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_softstart_cm_gain"));
            // Soft-start has no cm_pole read; only the gain is shown, and it is filed under
            // 1-Phase.
            dgFile.Add(new DataGridValue("PID/Soft Start/1-Phase", "LoopA", "Current Mode Gain", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb1_mfr_pid_softstart_kp_1ph
            #region LoopB_SoftStart_KP_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_softstart_kp_1ph"));
            // Adds the same six soft-start 1-phase parameters for LoopB, with pmb1 names.
            dgFile.Add(new DataGridValue("PID/Soft Start/1-Phase", "LoopB", "Kp", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb1_mfr_pid_softstart_ki_1ph
            #region LoopB_SoftStart_KI_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_softstart_ki_1ph"));
            // Adds the LoopB soft-start 1-phase Ki row.
            dgFile.Add(new DataGridValue("PID/Soft Start/1-Phase", "LoopB", "Ki", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb1_mfr_pid_softstart_kd_1ph
            #region LoopB_SoftStart_KD_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_softstart_kd_1ph"));
            // Adds the LoopB soft-start 1-phase Kd row.
            dgFile.Add(new DataGridValue("PID/Soft Start/1-Phase", "LoopB", "Kd", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb1_mfr_pid_softstart_kpole1_1ph
            #region LoopB_SoftStart_Kpole1_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_softstart_kpole1_1ph"));
            // Adds the LoopB soft-start 1-phase Kpole1 row.
            dgFile.Add(new DataGridValue("PID/Soft Start/1-Phase", "LoopB", "Kpole1", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb1_mfr_pid_softstart_kpole2_1ph
            #region LoopB_SoftStart_Kpole2_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_softstart_kpole2_1ph"));
            // Adds the LoopB soft-start 1-phase Kpole2 row.
            dgFile.Add(new DataGridValue("PID/Soft Start/1-Phase", "LoopB", "Kpole2", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb1_mfr_pid_softstart_cm_gain
            #region LoopB_SoftStart_cm_GAIN
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_softstart_cm_gain"));
            // Reads the same register name as the Fifth Group's LoopB soft-start gain, so both
            // categories show one value.
            dgFile.Add(new DataGridValue("PID/Soft Start/1-Phase", "LoopB", "Current Mode Gain", tempRegister.RegValueInt.ToString()));
            #endregion


            /*------------------ Fifth Group ------------------*/

            //pmb0_mfr_pid_softstart_kp
            #region LoopA_softstart_KP
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_softstart_kp"));
            // N-phase soft-start reads the pmb0 names without the _1ph suffix.
            dgFile.Add(new DataGridValue("PID/Soft Start/N-Phase", "LoopA", "Kp", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb0_mfr_pid_softstart_ki
            #region LoopA_SoftStart_KI
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_softstart_ki"));
            // Adds the LoopA soft-start N-phase Ki row.
            dgFile.Add(new DataGridValue("PID/Soft Start/N-Phase", "LoopA", "Ki", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb0_mfr_pid_softstart_kd
            #region LoopA_SoftStart_KD
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_softstart_kd"));
            // Adds the LoopA soft-start N-phase Kd row.
            dgFile.Add(new DataGridValue("PID/Soft Start/N-Phase", "LoopA", "Kd", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb0_mfr_pid_softstart_kpole1
            #region LoopA_SoftStart_Kpole1
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_softstart_kpole1"));
            // Adds the LoopA soft-start N-phase Kpole1 row.
            dgFile.Add(new DataGridValue("PID/Soft Start/N-Phase", "LoopA", "Kpole1", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb0_mfr_pid_softstart_kpole2
            #region LoopA_SoftStart_Kpole2
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_softstart_kpole2"));
            // Adds the LoopA soft-start N-phase Kpole2 row.
            dgFile.Add(new DataGridValue("PID/Soft Start/N-Phase", "LoopA", "Kpole2", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb0_mfr_pid_softstart_cm_gain
            #region LoopA_SoftStart_cm_GAIN
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_softstart_cm_gain"));
            // Reads pmb0_mfr_pid_softstart_cm_gain, the same register as the Fourth Group's LoopA
            // gain, so the 1-Phase and N-Phase rows always match.
            dgFile.Add(new DataGridValue("PID/Soft Start/N-Phase", "LoopA", "Current Mode Gain", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb1_mfr_pid_softstart_kp
            #region LoopB_SoftStart_KP
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_softstart_kp"));
            // Starts the LoopB soft-start N-phase rows, which use pmb1 names.
            dgFile.Add(new DataGridValue("PID/Soft Start/N-Phase", "LoopB", "Kp", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb1_mfr_pid_softstart_ki
            #region LoopB_SoftStart_KI
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_softstart_ki"));
            // Adds the LoopB soft-start N-phase Ki row.
            dgFile.Add(new DataGridValue("PID/Soft Start/N-Phase", "LoopB", "Ki", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb1_mfr_pid_softstart_kd
            #region LoopB_SoftStart_KD
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_softstart_kd"));
            // Adds the LoopB soft-start N-phase Kd row.
            dgFile.Add(new DataGridValue("PID/Soft Start/N-Phase", "LoopB", "Kd", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb1_mfr_pid_softstart_kpole1
            #region LoopB_SoftStart_Kpole1
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_softstart_kpole1"));
            // Adds the LoopB soft-start N-phase Kpole1 row.
            dgFile.Add(new DataGridValue("PID/Soft Start/N-Phase", "LoopB", "Kpole1", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb1_mfr_pid_softstart_kpole2
            #region LoopB_SoftStart_Kpole2
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_softstart_kpole2"));
            // Adds the LoopB soft-start N-phase Kpole2 row.
            dgFile.Add(new DataGridValue("PID/Soft Start/N-Phase", "LoopB", "Kpole2", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb1_mfr_pid_softstart_cm_gain
            #region LoopB_SoftStart_cm_GAIN
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_softstart_cm_gain"));
            // Same register as the Fourth Group's LoopB soft-start gain row.
            dgFile.Add(new DataGridValue("PID/Soft Start/N-Phase", "LoopB", "Current Mode Gain", tempRegister.RegValueInt.ToString()));
            #endregion


            /*------------------ Sixth Group ------------------*/

            //pmb0_mfr_pid_fatr_kp_1ph
            #region LoopA_fatr_KP_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_kp_1ph"));
            // The FATR groups follow the soft-start layout exactly: six display-only rows per
            // loop, 1-phase first.
            dgFile.Add(new DataGridValue("PID/FATR/1-Phase", "LoopA", "Kp", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb0_mfr_pid_fatr_ki_1ph
            #region LoopA_FATR_KI_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_ki_1ph"));
            // Adds the LoopA FATR 1-phase Ki row.
            dgFile.Add(new DataGridValue("PID/FATR/1-Phase", "LoopA", "Ki", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb0_mfr_pid_fatr_kd_1ph
            #region LoopA_FATR_KD_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_kd_1ph"));
            // Adds the LoopA FATR 1-phase Kd row.
            dgFile.Add(new DataGridValue("PID/FATR/1-Phase", "LoopA", "Kd", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb0_mfr_pid_fatr_kpole1_1ph
            #region LoopA_FATR_Kpole1_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_kpole1_1ph"));
            // Adds the LoopA FATR 1-phase Kpole1 row.
            dgFile.Add(new DataGridValue("PID/FATR/1-Phase", "LoopA", "Kpole1", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb0_mfr_pid_fatr_kpole2_1ph
            #region LoopA_FATR_Kpole2_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_kpole2_1ph"));
            // Adds the LoopA FATR 1-phase Kpole2 row.
            dgFile.Add(new DataGridValue("PID/FATR/1-Phase", "LoopA", "Kpole2", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb0_mfr_pid_fatr_cm_gain
            #region LoopA_FATR_cm_gain
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_cm_gain"));
            // The FATR gain register has no _1ph suffix and is read again in the Seventh Group for
            // the N-phase row.
            dgFile.Add(new DataGridValue("PID/FATR/1-Phase", "LoopA", "Current Mode Gain", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb1_mfr_pid_fatr_kp_1ph
            #region LoopB_fatr_KP_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_kp_1ph"));
            // Starts the LoopB FATR 1-phase rows, read from the pmb1 registers.
            dgFile.Add(new DataGridValue("PID/FATR/1-Phase", "LoopB", "Kp", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb1_mfr_pid_fatr_ki_1ph
            #region LoopB_FATR_KI_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_ki_1ph"));
            // Adds the LoopB FATR 1-phase Ki row.
            dgFile.Add(new DataGridValue("PID/FATR/1-Phase", "LoopB", "Ki", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb1_mfr_pid_fatr_kd_1ph
            #region LoopB_FATR_KD_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_kd_1ph"));
            // Adds the LoopB FATR 1-phase Kd row.
            dgFile.Add(new DataGridValue("PID/FATR/1-Phase", "LoopB", "Kd", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb1_mfr_pid_fatr_kpole1_1ph
            #region LoopB_FATR_Kpole1_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_kpole1_1ph"));
            // Adds the LoopB FATR 1-phase Kpole1 row.
            dgFile.Add(new DataGridValue("PID/FATR/1-Phase", "LoopB", "Kpole1", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb1_mfr_pid_fatr_kpole2_1ph
            #region LoopB_FATR_Kpole2_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_kpole2_1ph"));
            // Adds the LoopB FATR 1-phase Kpole2 row.
            dgFile.Add(new DataGridValue("PID/FATR/1-Phase", "LoopB", "Kpole2", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb1_mfr_pid_fatr_cm_gain
            #region LoopB_FATR_cm_gain_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_cm_gain"));
            // Reads the same register as the LoopB FATR N-phase gain row in the Seventh Group.
            dgFile.Add(new DataGridValue("PID/FATR/1-Phase", "LoopB", "Current Mode Gain", tempRegister.RegValueInt.ToString()));
            #endregion


            /*------------------ Seventh Group ------------------*/

            //pmb0_mfr_pid_fatr_kp
            #region LoopA_FATR_KP_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_kp"));
            // N-phase FATR reads the pmb0 names without the _1ph suffix.
            dgFile.Add(new DataGridValue("PID/FATR/N-Phase", "LoopA", "Kp", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb0_mfr_pid_fatr_ki
            #region LoopA_FATR_KI_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_ki"));
            // Adds the LoopA FATR N-phase Ki row.
            dgFile.Add(new DataGridValue("PID/FATR/N-Phase", "LoopA", "Ki", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb0_mfr_pid_fatr_kd
            #region LoopA_FATR_KD_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_kd"));
            // Adds the LoopA FATR N-phase Kd row.
            dgFile.Add(new DataGridValue("PID/FATR/N-Phase", "LoopA", "Kd", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb0_mfr_pid_fatr_kpole1
            #region LoopA_FATR_Kpole1_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_kpole1"));
            // Adds the LoopA FATR N-phase Kpole1 row.
            dgFile.Add(new DataGridValue("PID/FATR/N-Phase", "LoopA", "Kpole1", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb0_mfr_pid_fatr_kpole2
            #region LoopA_FATR_Kpole2_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_kpole2"));
            // Adds the LoopA FATR N-phase Kpole2 row.
            dgFile.Add(new DataGridValue("PID/FATR/N-Phase", "LoopA", "Kpole2", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb0_mfr_pid_fatr_cm_gain
            #region LoopA_fatr_cm_gain_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_pid_fatr_cm_gain"));
            // Duplicates the Sixth Group's LoopA FATR gain value under the N-Phase category.
            dgFile.Add(new DataGridValue("PID/FATR/N-Phase", "LoopA", "Current Mode Gain", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb1_mfr_pid_fatr_kp
            #region LoopB_FATR_KP_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_kp"));
            // Starts the LoopB FATR N-phase rows.
            dgFile.Add(new DataGridValue("PID/FATR/N-Phase", "LoopB", "Kp", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb1_mfr_pid_fatr_ki
            #region LoopB_FATR_KI_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_ki"));
            // Adds the LoopB FATR N-phase Ki row.
            dgFile.Add(new DataGridValue("PID/FATR/N-Phase", "LoopB", "Ki", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb1_mfr_pid_fatr_kd
            #region LoopB_FATR_KD_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_kd"));
            // Adds the LoopB FATR N-phase Kd row.
            dgFile.Add(new DataGridValue("PID/FATR/N-Phase", "LoopB", "Kd", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb1_mfr_pid_fatr_kpole1
            #region LoopB_FATR_Kpole1_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_kpole1"));
            // Adds the LoopB FATR N-phase Kpole1 row.
            dgFile.Add(new DataGridValue("PID/FATR/N-Phase", "LoopB", "Kpole1", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb1_mfr_pid_fatr_kpole2
            #region LoopB_FATR_Kpole2_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_kpole2"));
            // Adds the LoopB FATR N-phase Kpole2 row.
            dgFile.Add(new DataGridValue("PID/FATR/N-Phase", "LoopB", "Kpole2", tempRegister.RegValueInt.ToString()));
            #endregion

            //pmb1_mfr_pid_fatr_cm_gain
            #region LoopB_FATR_cm_gain_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_pid_fatr_cm_gain"));
            // This is the last display-only row; from here on, most blocks also write to
            // dgFile_checker.
            dgFile.Add(new DataGridValue("PID/FATR/N-Phase", "LoopB", "Current Mode Gain", tempRegister.RegValueInt.ToString()));
            #endregion


            /*------------------ Eighth Group ------------------*/

            //mod0_kp_1ph
            #region Effective_LoopA_Kp_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_kp_1ph"));
            // The effective coefficients come from the mod0 registers rather than pmb0, and each
            // gets a normal display row first.
            dgFile.Add(new DataGridValue("PID/Effective/1-Phase", "LoopA", "Kp", tempRegister.RegValueInt.ToString()));
            // The seven-argument DataGridValue overload repeats the four display fields and adds
            // the register name, the effective integer and the steady-state integer saved in the
            // first group. The compiler's definite-assignment rule requires that local to be
            // assigned earlier, so this block cannot move ahead of the first group.
            dgFile_checker.Add(new DataGridValue("PID/Effective/1-Phase", "LoopA", "Kp", tempRegister.RegValueInt.ToString(), tempRegister.RegName, tempRegister.RegValueInt, pid_checker_LoopA_SteadyState_Kp_1Ph));
            #endregion

            //mod0_ki_1ph
            #region Effective_LoopA_Ki_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_ki_1ph"));
            dgFile.Add(new DataGridValue("PID/Effective/1-Phase", "LoopA", "Ki", tempRegister.RegValueInt.ToString()));
            // Pairs mod0_ki_1ph with the 1-phase steady-state Ki saved earlier.
            dgFile_checker.Add(new DataGridValue("PID/Effective/1-Phase", "LoopA", "Ki", tempRegister.RegValueInt.ToString(), tempRegister.RegName, tempRegister.RegValueInt, pid_checker_LoopA_SteadyState_Ki_1Ph));
            #endregion

            //mod0_kd_1ph
            #region Effective_LoopA_Kd_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_kd_1ph"));
            dgFile.Add(new DataGridValue("PID/Effective/1-Phase", "LoopA", "Kd", tempRegister.RegValueInt.ToString()));
            // Pairs mod0_kd_1ph with the 1-phase steady-state Kd.
            dgFile_checker.Add(new DataGridValue("PID/Effective/1-Phase", "LoopA", "Kd", tempRegister.RegValueInt.ToString(), tempRegister.RegName, tempRegister.RegValueInt, pid_checker_LoopA_SteadyState_Kd_1Ph));
            #endregion

            //mod0_kpole1_1ph
            #region Effective_LoopA_Kpole1_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_kpole1_1ph"));
            dgFile.Add(new DataGridValue("PID/Effective/1-Phase", "LoopA", "Kpole1", tempRegister.RegValueInt.ToString()));
            // Uses the kPole1 spelling of the local, as declared in the first group.
            dgFile_checker.Add(new DataGridValue("PID/Effective/1-Phase", "LoopA", "Kpole1", tempRegister.RegValueInt.ToString(), tempRegister.RegName, tempRegister.RegValueInt, pid_checker_LoopA_SteadyState_kPole1_1Ph));
            #endregion

            //mod0_kpole2_1ph
            #region Effective_LoopA_Kpole2_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_kpole2_1ph"));
            dgFile.Add(new DataGridValue("PID/Effective/1-Phase", "LoopA", "Kpole2", tempRegister.RegValueInt.ToString()));
            // Pairs mod0_kpole2_1ph with the 1-phase steady-state Kpole2.
            dgFile_checker.Add(new DataGridValue("PID/Effective/1-Phase", "LoopA", "Kpole2", tempRegister.RegValueInt.ToString(), tempRegister.RegName, tempRegister.RegValueInt, pid_checker_LoopA_SteadyState_Kpole2_1Ph));
            #endregion

            //mod0_cm_pole
            #region Check_LoopA_Current_Mode_Pole
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_cm_pole"));
            // cm_pole appears only in dgFile_checker, never in dgFile. Its reference is the value
            // last assigned to pid_checker_LoopA_steadystate_cm_pole by the third group's read of
            // the same pmb0 register.
            dgFile_checker.Add(new DataGridValue("PID/Effective/1-Phase", "LoopA", "cm_pole", tempRegister.RegValueInt.ToString(), tempRegister.RegName, tempRegister.RegValueInt, pid_checker_LoopA_steadystate_cm_pole));
            #endregion

            //mod0_cm_gain
            #region Effective_LoopA_Current_Mode_GAIN
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_cm_gain"));
            // Adds the LoopA effective 1-phase Current Mode Gain display row.
            dgFile.Add(new DataGridValue("PID/Effective/1-Phase", "LoopA", "Current Mode Gain", tempRegister.RegValueInt.ToString()));
            // Pairs mod0_cm_gain with the steady-state gain saved in the first group.
            dgFile_checker.Add(new DataGridValue("PID/Effective/1-Phase", "LoopA", "Current Mode Gain", tempRegister.RegValueInt.ToString(), tempRegister.RegName, tempRegister.RegValueInt, pid_checker_LoopA_steadystate_cm_gain));
            #endregion


            /*------------------ Ninth Group ------------------*/

            //mod1_kp_1ph
            #region Effective_VR1_Kp_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_kp_1ph"));
            // The Ninth Group mirrors the Eighth for LoopB, using mod1 registers and the second
            // group's Steadystate locals.
            dgFile.Add(new DataGridValue("PID/Effective/1-Phase", "LoopB", "Kp", tempRegister.RegValueInt.ToString()));
            // Pairs mod1_kp_1ph with the second group's steady-state Kp.
            dgFile_checker.Add(new DataGridValue("PID/Effective/1-Phase", "LoopB", "Kp", tempRegister.RegValueInt.ToString(), tempRegister.RegName, tempRegister.RegValueInt, pid_checker_LoopB_Steadystate_Kp_1Ph));
            #endregion

            //mod1_ki_1ph
            #region Effective_VR1_Ki_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_ki_1ph"));
            // Adds the LoopB effective 1-phase Ki display row.
            dgFile.Add(new DataGridValue("PID/Effective/1-Phase", "LoopB", "Ki", tempRegister.RegValueInt.ToString()));
            // Pairs mod1_ki_1ph with its steady-state Ki.
            dgFile_checker.Add(new DataGridValue("PID/Effective/1-Phase", "LoopB", "Ki", tempRegister.RegValueInt.ToString(), tempRegister.RegName, tempRegister.RegValueInt, pid_checker_LoopB_Steadystate_Ki_1Ph));
            #endregion

            //mod1_kd_1ph
            #region Effective_VR1_Kd_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_kd_1ph"));
            // Adds the LoopB effective 1-phase Kd display row.
            dgFile.Add(new DataGridValue("PID/Effective/1-Phase", "LoopB", "Kd", tempRegister.RegValueInt.ToString()));
            // Pairs mod1_kd_1ph with its steady-state Kd.
            dgFile_checker.Add(new DataGridValue("PID/Effective/1-Phase", "LoopB", "Kd", tempRegister.RegValueInt.ToString(), tempRegister.RegName, tempRegister.RegValueInt, pid_checker_LoopB_Steadystate_Kd_1Ph));
            #endregion

            //mod1_kpole1_1ph
            #region Effective_VR1_Kpole1_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_kpole1_1ph"));
            // Adds the LoopB effective 1-phase Kpole1 display row.
            dgFile.Add(new DataGridValue("PID/Effective/1-Phase", "LoopB", "Kpole1", tempRegister.RegValueInt.ToString()));
            // Pairs mod1_kpole1_1ph with its steady-state Kpole1.
            dgFile_checker.Add(new DataGridValue("PID/Effective/1-Phase", "LoopB", "Kpole1", tempRegister.RegValueInt.ToString(), tempRegister.RegName, tempRegister.RegValueInt, pid_checker_LoopB_Steadystate_kPole1_1Ph));
            #endregion

            //mod1_kpole2_1ph
            #region Effective_VR1_Kpole2_1Ph
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_kpole2_1ph"));
            // Adds the LoopB effective 1-phase Kpole2 display row.
            dgFile.Add(new DataGridValue("PID/Effective/1-Phase", "LoopB", "Kpole2", tempRegister.RegValueInt.ToString()));
            // Pairs mod1_kpole2_1ph with its steady-state Kpole2.
            dgFile_checker.Add(new DataGridValue("PID/Effective/1-Phase", "LoopB", "Kpole2", tempRegister.RegValueInt.ToString(), tempRegister.RegName, tempRegister.RegValueInt, pid_checker_LoopB_Steadystate_Kpole2_1Ph));
            #endregion

            //mod1_cm_pole
            #region Check_LoopB_Current_Mode_Pole
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_cm_pole"));
            // Like LoopA's cm_pole, this row is checker-only. Its reference comes from the second
            // group alone, because no later block reassigns the LoopB cm_pole local.
            dgFile_checker.Add(new DataGridValue("PID/Effective/1-Phase", "LoopB", "cm_pole", tempRegister.RegValueInt.ToString(), tempRegister.RegName, tempRegister.RegValueInt, pid_checker_LoopB_steadystate_cm_pole));
            #endregion

            //mod1_cm_gain
            #region Effective_LoopB_Current_Mode_GAIN
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_cm_gain"));
            // Adds the LoopB effective 1-phase Current Mode Gain display row.
            dgFile.Add(new DataGridValue("PID/Effective/1-Phase", "LoopB", "Current Mode Gain", tempRegister.RegValueInt.ToString()));
            // This is the first of two checker rows for mod1_cm_gain against the same steady-state
            // gain local.
            dgFile_checker.Add(new DataGridValue("PID/Effective/1-Phase", "LoopB", "Current Mode Gain", tempRegister.RegValueInt.ToString(), tempRegister.RegName, tempRegister.RegValueInt, pid_checker_LoopB_steadystate_cm_gain));
            #endregion


            /*------------------ Tenth Group ------------------*/

            //mod0_kp
            #region Effective_VR0_Kp_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_kp"));
            // The N-phase effective coefficients are the mod0 registers without the _1ph suffix.
            dgFile.Add(new DataGridValue("PID/Effective/N-Phase", "LoopA", "Kp", tempRegister.RegValueInt.ToString()));
            // Pairs mod0_kp with the third group's N-phase steady-state Kp, not the 1-phase one.
            dgFile_checker.Add(new DataGridValue("PID/Effective/N-Phase", "LoopA", "Kp", tempRegister.RegValueInt.ToString(), tempRegister.RegName, tempRegister.RegValueInt, pid_checker_LoopA_SteadyState_Kp_NPh));
            #endregion

            //mod0_ki
            #region Effective_VR0_Ki_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_ki"));
            // Adds the LoopA effective N-phase Ki display row.
            dgFile.Add(new DataGridValue("PID/Effective/N-Phase", "LoopA", "Ki", tempRegister.RegValueInt.ToString()));
            // Pairs mod0_ki with the third group's N-phase steady-state Ki.
            dgFile_checker.Add(new DataGridValue("PID/Effective/N-Phase", "LoopA", "Ki", tempRegister.RegValueInt.ToString(), tempRegister.RegName, tempRegister.RegValueInt, pid_checker_LoopA_SteadyState_Ki_NPh));
            #endregion

            //mod0_kd
            #region Effective_VR0_Kd_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_kd"));
            // Adds the LoopA effective N-phase Kd display row.
            dgFile.Add(new DataGridValue("PID/Effective/N-Phase", "LoopA", "Kd", tempRegister.RegValueInt.ToString()));
            // Pairs mod0_kd with the third group's N-phase steady-state Kd.
            dgFile_checker.Add(new DataGridValue("PID/Effective/N-Phase", "LoopA", "Kd", tempRegister.RegValueInt.ToString(), tempRegister.RegName, tempRegister.RegValueInt, pid_checker_LoopA_SteadyState_Kd_NPh));
            #endregion

            //mod0_kpole1
            #region Effective_VR0_Kpole1_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_kpole1"));
            // Adds the LoopA effective N-phase Kpole1 display row.
            dgFile.Add(new DataGridValue("PID/Effective/N-Phase", "LoopA", "Kpole1", tempRegister.RegValueInt.ToString()));
            // Pairs mod0_kpole1 with the third group's N-phase steady-state Kpole1.
            dgFile_checker.Add(new DataGridValue("PID/Effective/N-Phase", "LoopA", "Kpole1", tempRegister.RegValueInt.ToString(), tempRegister.RegName, tempRegister.RegValueInt, pid_checker_LoopA_SteadyState_Kpole1_NPh));
            #endregion

            //mod0_kpole2
            #region Effective_VR0_Kpole2_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_kpole2"));
            // Adds the LoopA effective N-phase Kpole2 display row.
            dgFile.Add(new DataGridValue("PID/Effective/N-Phase", "LoopA", "Kpole2", tempRegister.RegValueInt.ToString()));
            // Pairs mod0_kpole2 with the third group's N-phase steady-state Kpole2.
            dgFile_checker.Add(new DataGridValue("PID/Effective/N-Phase", "LoopA", "Kpole2", tempRegister.RegValueInt.ToString(), tempRegister.RegName, tempRegister.RegValueInt, pid_checker_LoopA_SteadyState_Kpole2_NPh));
            #endregion
            
            //mod0_cm_gain
            #region VR0_Current_Mode_GAIN_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_cm_gain"));
            // Reads mod0_cm_gain again and adds only a display row under N-Phase; the one checker
            // row for this register was already added in the Eighth Group.
            dgFile.Add(new DataGridValue("PID/Effective/N-Phase", "LoopA", "Current Mode Gain", tempRegister.RegValueInt.ToString()));
            #endregion


            /*------------------ Eleventh Group ------------------*/

            //mod1_kp
            #region Effective_VR1_Kp_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_kp"));
            // Reads the LoopB effective N-phase registers, which are mod1 names without the _1ph
            // suffix.
            dgFile.Add(new DataGridValue("PID/Effective/N-Phase", "LoopB", "Kp", tempRegister.RegValueInt.ToString()));
            // Pairs mod1_kp with the third group's LoopB N-phase steady-state Kp.
            dgFile_checker.Add(new DataGridValue("PID/Effective/N-Phase", "LoopB", "Kp", tempRegister.RegValueInt.ToString(), tempRegister.RegName, tempRegister.RegValueInt, pid_checker_LoopB_SteadyState_Kp_NPh));
            #endregion

            //mod1_ki
            #region Effective_VR1_Ki_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_ki"));
            // Adds the LoopB effective N-phase Ki display row.
            dgFile.Add(new DataGridValue("PID/Effective/N-Phase", "LoopB", "Ki", tempRegister.RegValueInt.ToString()));
            // Pairs mod1_ki with the third group's LoopB N-phase steady-state Ki.
            dgFile_checker.Add(new DataGridValue("PID/Effective/N-Phase", "LoopB", "Ki", tempRegister.RegValueInt.ToString(), tempRegister.RegName, tempRegister.RegValueInt, pid_checker_LoopB_SteadyState_Ki_NPh));
            #endregion

            //mod1_kd
            #region Effective_VR1_Kd_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_kd"));
            // Adds the LoopB effective N-phase Kd display row.
            dgFile.Add(new DataGridValue("PID/Effective/N-Phase", "LoopB", "Kd", tempRegister.RegValueInt.ToString()));
            // Pairs mod1_kd with the third group's LoopB N-phase steady-state Kd.
            dgFile_checker.Add(new DataGridValue("PID/Effective/N-Phase", "LoopB", "Kd", tempRegister.RegValueInt.ToString(), tempRegister.RegName, tempRegister.RegValueInt, pid_checker_LoopB_SteadyState_Kd_NPh));
            #endregion

            //mod1_kpole1
            #region Effective_VR1_Kpole1_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_kpole1"));
            // Adds the LoopB effective N-phase Kpole1 display row.
            dgFile.Add(new DataGridValue("PID/Effective/N-Phase", "LoopB", "Kpole1", tempRegister.RegValueInt.ToString()));
            // Pairs mod1_kpole1 with the third group's LoopB N-phase steady-state Kpole1.
            dgFile_checker.Add(new DataGridValue("PID/Effective/N-Phase", "LoopB", "Kpole1", tempRegister.RegValueInt.ToString(), tempRegister.RegName, tempRegister.RegValueInt, pid_checker_LoopB_SteadyState_Kpole1_NPh));
            #endregion

            //mod1_kpole2
            #region Effective_VR1_Kpole2_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_kpole2"));
            // Adds the LoopB effective N-phase Kpole2 display row.
            dgFile.Add(new DataGridValue("PID/Effective/N-Phase", "LoopB", "Kpole2", tempRegister.RegValueInt.ToString()));
            // Pairs mod1_kpole2 with the third group's LoopB N-phase steady-state Kpole2.
            dgFile_checker.Add(new DataGridValue("PID/Effective/N-Phase", "LoopB", "Kpole2", tempRegister.RegValueInt.ToString(), tempRegister.RegName, tempRegister.RegValueInt, pid_checker_LoopB_SteadyState_Kpole2_NPh));
            #endregion
            
            //mod1_cm_gain
            #region Effective_VR1_Current_Mode_GAIN_NPh
            tempRegister = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_cm_gain"));
            // Reads mod1_cm_gain a second time and shows it under N-Phase.
            dgFile.Add(new DataGridValue("PID/Effective/N-Phase", "LoopB", "Current Mode Gain", tempRegister.RegValueInt.ToString()));
            // Passes the same local as the Ninth Group's gain row, which was saved from
            // pmb1_mfr_pid_steadystate_cm_gain. As a result, dgFile_checker holds two rows for
            // mod1_cm_gain with identical numbers, differing only in the category path.
            dgFile_checker.Add(new DataGridValue("PID/Effective/N-Phase", "LoopB", "Current Mode Gain", tempRegister.RegValueInt.ToString(), tempRegister.RegName, tempRegister.RegValueInt, pid_checker_LoopB_steadystate_cm_gain));
            #endregion
        }
    }
}
