/*
 * Builds the input fault protection rows of a dialog grid by decoding named device registers for
 * two loops: LoopA from registers whose names start with pmb0_ and LoopB from those starting with
 * pmb1_. Limit registers become a four-digit hex string that LinearFormat turns into a number.
 * Response and fault-config registers are split into bit-field substrings through Dec2Bin and
 * Bin2Dec, then mapped to text or to a delay in milliseconds. Each result goes into dgFile as a
 * category, loop, label and value, so the rows follow the fixed order of the sections. The scratch
 * values tempString, tempDouble, tempInt and binaryString belong to the class, not to this method,
 * and each section overwrites what the section before it left.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dialogs
{
    internal partial class DialogClass
    {
        #region Dialog_InputFaultProtectionDialog
        /// <summary>
        /// Adds twelve rows per loop, twenty-four in all, to dgFile on every call, since every Add
        /// is unconditional. Nothing is cleared first, so rows already in dgFile stay and a second
        /// call appends a duplicate set. Registers are matched by name only.
        /// </summary>
        public void InputFaultProtectionDialog(string deviceType, List<RegisterInformation.Register> deviceRegisterValues, List<MiscClass.DataGridValue> dgFile, List<MiscClass.DataGridValue> dgFile_checker)
        {
            // LoopA

            #region VIN OV Warn
            RegisterInformation.Register regLimit = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vin_ov_warn_limit"));
            // The "X" format gives uppercase hex with no leading zeros, and PadLeft widens it to
            // four digits. For example, RegValueInt 0x1A becomes "1A" and then "001A". PadLeft
            // only adds characters and never trims, so a value above 0xFFFF gives more than four
            // digits.
            tempString = regLimit.RegValueInt.ToString("X").PadLeft(4,'0');
            tempDouble = LinearFormat(tempString);
            // F4 prints four decimals using the current culture's decimal separator, and the unit
            // letter is appended as plain text.
            dgFile.Add(new MiscClass.DataGridValue("Input Fault Protection", "LoopA", "VIN OV Warn Threshold", tempDouble.ToString("F4") + "V"));
            #endregion

            #region VIN OV Fault
            // string.Equals(string) is an ordinal, case-sensitive comparison, so each name here
            // must match RegName exactly, including case.
            regLimit = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vin_ov_fault_limit"));
            tempString = regLimit.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            // The label for the fault limit is "VIN OVP Threshold", while the warn row above uses
            // "VIN OV Warn Threshold".
            dgFile.Add(new MiscClass.DataGridValue("Input Fault Protection", "LoopA", "VIN OVP Threshold", tempDouble.ToString("F4") + "V"));
            #endregion

            #region VIN OVP Fault Response
            RegisterInformation.Register regVIN_OV_Fault_Response = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vin_ov_fault_response"));
            // The width argument 8 sets the length of the string the Substring calls below work
            // on. Substring(5, 3) later needs at least eight characters, and a shorter string
            // would throw ArgumentOutOfRangeException.
            binaryString = Dec2Bin(regVIN_OV_Fault_Response.RegValueInt, 8);

            // The first two characters are read as a two-digit binary code, giving a value from 0
            // to 3 that selects the response text.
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
                // Code 1 has no case of its own and ends here, so it shows as "-" just like any
                // unexpected value.
                default:
                    tempString = "-";
                    break;
            }

            dgFile.Add(new MiscClass.DataGridValue("Input Fault Protection", "LoopA", "VIN OVP Fault Response", tempString));
            #endregion

            #region VIN OVP Fault Retry Setting
            // The response register is looked up again, so this section does not rely on the
            // variable set by the section above. The value read is the same.
            regVIN_OV_Fault_Response = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vin_ov_fault_response"));
            binaryString = Dec2Bin(regVIN_OV_Fault_Response.RegValueInt, 8);

            // Characters 2 to 4 form a three-digit code from 0 to 7. Codes 0 through 6 map to a
            // retry count.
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
                    // The default covers every value not listed, which for a three-digit binary
                    // field is only 7.
                    tempString = "Retry Continiously";
                    break;
            }

            dgFile.Add(new MiscClass.DataGridValue("Input Fault Protection", "LoopA", "VIN OVP Fault Retry Settings", tempString));
            #endregion

            #region VIN OVP Fault Retry Delay Time

            // The fault-config register supplies the base time unit. The response register's low
            // field, read further down, supplies the power-of-two multiplier.
            RegisterInformation.Register regVIN_OV_Fault_Response_Config = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_fw_config_faults"));
            binaryString = Dec2Bin(regVIN_OV_Fault_Response_Config.RegValueInt, 8);

            // Characters 2 and 3 give a code from 0 to 3. Codes 0, 1 and 2 select a base of 1, 4
            // or 16, and any other value selects 256.
            tempInt = Bin2Dec(binaryString.Substring(2,2));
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

            // This uses the same response register as the retry-setting section, but reads a
            // different field from it.
            regVIN_OV_Fault_Response = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vin_ov_fault_response"));
            binaryString = Dec2Bin(regVIN_OV_Fault_Response.RegValueInt, 8);

            // Characters 5 to 7 form an exponent from 0 to 7.
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            // The delay is 2 to the power of the exponent, times the base. For example, config
            // code 1 gives a base of 4, and exponent code 3 gives 2^3 × 4 = 32, shown as "32ms".
            // The full range runs from 1 (both codes zero) to 2^7 × 256 = 32768.
            tempDouble = Math.Pow(2,tempInt) * tempDouble;

            // F0 prints no decimals. Every result is a whole power of two times 1, 4, 16 or 256,
            // so nothing is rounded away.
            dgFile.Add(new MiscClass.DataGridValue("Input Fault Protection", "LoopA", "VIN OVP Fault Retry Delay Time", tempDouble.ToString("F0") + "ms"));

            #endregion

            #region VIN UV Warn

            // The under-voltage warn limit uses the same hex-then-LinearFormat path as the other
            // limits.
            regLimit = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_vin_uv_warn_limit"));
            tempString = regLimit.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new MiscClass.DataGridValue("Input Fault Protection", "LoopA", "VIN UV Warn Threshold", tempDouble.ToString("F4") + "V"));

            #endregion

            #region IIN OC Warn

            regLimit = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iin_oc_warn_limit"));
            tempString = regLimit.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            // Current limits carry the unit "A". The conversion itself is the same as for the
            // voltage limits.
            dgFile.Add(new MiscClass.DataGridValue("Input Fault Protection", "LoopA", "IIN OC Warn Threshold", tempDouble.ToString("F4") + "A"));
            #endregion

            #region IIN OC Fault
            regLimit = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iin_oc_fault_limit"));
            tempString = regLimit.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new MiscClass.DataGridValue("Input Fault Protection", "LoopA", "IIN OCP Threshold", tempDouble.ToString("F4") + "A"));
            #endregion

            #region IIN OCP Fault Response
            // The IIN response register uses the same layout as the VIN one: characters 0 to 1
            // select the response, 2 to 4 the retry count, and 5 to 7 the delay exponent.
            RegisterInformation.Register regIIN_OC_Fault_Response = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iin_oc_fault_response"));
            binaryString = Dec2Bin(regIIN_OC_Fault_Response.RegValueInt, 8);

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

            // The response texts and the "-" fallback repeat the VIN mapping, so a change to one
            // list should be made to the other as well.
            dgFile.Add(new MiscClass.DataGridValue("Input Fault Protection", "LoopA", "IIN OCP Fault Response", tempString));
            #endregion

            #region IIN OCP Fault Retry Setting
            regIIN_OC_Fault_Response = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iin_oc_fault_response"));
            binaryString = Dec2Bin(regIIN_OC_Fault_Response.RegValueInt, 8);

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

            dgFile.Add(new MiscClass.DataGridValue("Input Fault Protection", "LoopA", "IIN OCP Fault Retry Settings", tempString));
            #endregion

            #region OC Fault Retry Delay Time
            // This reads the same pmb0_fw_config_faults field as the VIN delay. Within a loop,
            // both delays therefore share one base, and only the exponent from each response
            // register differs.
            regVIN_OV_Fault_Response_Config = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_fw_config_faults"));
            binaryString = Dec2Bin(regVIN_OV_Fault_Response_Config.RegValueInt, 8);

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

            regIIN_OC_Fault_Response = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iin_oc_fault_response"));
            binaryString = Dec2Bin(regIIN_OC_Fault_Response.RegValueInt, 8);

            // The exponent comes from the IIN response register, not the VIN one, so the two
            // delays can differ even though they share a base.
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            tempDouble = Math.Pow(2, tempInt) * tempDouble;

            // The label here starts with "IIN OC", while the retry and response rows above use
            // "IIN OCP".
            dgFile.Add(new MiscClass.DataGridValue("Input Fault Protection", "LoopA", "IIN OC Fault Retry Delay Time", tempDouble.ToString("F0") + "ms"));

            #endregion

            #region Over Power Warn
            regLimit = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_pin_op_warn_limit"));
            tempString = regLimit.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            // The over-power warn limit is shown in watts and converted like the other limits.
            dgFile.Add(new MiscClass.DataGridValue("Input Fault Protection", "LoopA", "Over Power Warn Threshold", tempDouble.ToString("F4") + "W"));
            #endregion

            // LoopB

            #region VIN OV Warn
            regLimit = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vin_ov_warn_limit"));
            // LoopB repeats every LoopA section in the same order, with names starting pmb1_ and
            // the loop column set to "LoopB". An edit to one loop's decoding has to be repeated in
            // the other to keep them matching.
            tempString = regLimit.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new MiscClass.DataGridValue("Input Fault Protection", "LoopB", "VIN OV Warn Threshold", tempDouble.ToString("F4") + "V"));
            #endregion

            #region VIN OV Fault
            regLimit = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vin_ov_fault_limit"));
            tempString = regLimit.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new MiscClass.DataGridValue("Input Fault Protection", "LoopB", "VIN OVP Threshold", tempDouble.ToString("F4") + "V"));
            #endregion

            #region VIN OVP Fault Response
            // The LoopB response register is decoded with the same two-digit code, where 1 and any
            // unexpected value show as "-".
            regVIN_OV_Fault_Response = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vin_ov_fault_response"));
            binaryString = Dec2Bin(regVIN_OV_Fault_Response.RegValueInt, 8);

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

            dgFile.Add(new MiscClass.DataGridValue("Input Fault Protection", "LoopB", "VIN OVP Fault Response", tempString));
            #endregion

            #region VIN OVP Fault Retry Setting
            // The LoopB retry count uses characters 2 to 4 of pmb1_vin_ov_fault_response, with 7
            // falling to the continuous-retry default.
            regVIN_OV_Fault_Response = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vin_ov_fault_response"));
            binaryString = Dec2Bin(regVIN_OV_Fault_Response.RegValueInt, 8);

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

            dgFile.Add(new MiscClass.DataGridValue("Input Fault Protection", "LoopB", "VIN OVP Fault Retry Settings", tempString));
            #endregion

            #region VIN OVP Fault Retry Delay Time

            // LoopB takes its base time unit from its own pmb1_fw_config_faults register, so each
            // loop can have a different unit.
            regVIN_OV_Fault_Response_Config = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_fw_config_faults"));
            binaryString = Dec2Bin(regVIN_OV_Fault_Response_Config.RegValueInt, 8);

            tempInt = Bin2Dec(binaryString.Substring(2, 2));

            switch(tempInt)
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

            regVIN_OV_Fault_Response = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vin_ov_fault_response"));
            binaryString = Dec2Bin(regVIN_OV_Fault_Response.RegValueInt, 8);

            // For example, exponent 0 with base code 3 gives 1 × 256 = 256, shown as "256ms".
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            tempDouble = Math.Pow(2, tempInt) * tempDouble;

            dgFile.Add(new MiscClass.DataGridValue("Input Fault Protection", "LoopB", "VIN OVP Fault Retry Delay Time", tempDouble.ToString("F0") + "ms"));

            #endregion

            #region VIN UV Warn

            regLimit = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_vin_uv_warn_limit"));
            tempString = regLimit.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new MiscClass.DataGridValue("Input Fault Protection", "LoopB", "VIN UV Warn Threshold", tempDouble.ToString("F4") + "V"));

            #endregion

            #region IIN OC Warn

            regLimit = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iin_oc_warn_limit"));
            tempString = regLimit.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new MiscClass.DataGridValue("Input Fault Protection", "LoopB", "IIN OC Warn Threshold", tempDouble.ToString("F4") + "A"));
            #endregion

            #region IIN OC Fault
            // The row label "IIN OCP Threshold" matches the one LoopA uses for this limit.
            regLimit = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iin_oc_fault_limit"));
            tempString = regLimit.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new MiscClass.DataGridValue("Input Fault Protection", "LoopB", "IIN OCP Threshold", tempDouble.ToString("F4") + "A"));
            #endregion

            #region IIN OCP Fault Response
            regIIN_OC_Fault_Response = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iin_oc_fault_response"));
            binaryString = Dec2Bin(regIIN_OC_Fault_Response.RegValueInt, 8);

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

            dgFile.Add(new MiscClass.DataGridValue("Input Fault Protection", "LoopB", "IIN OCP Fault Response", tempString));
            #endregion

            #region IIN OCP Fault Retry Setting
            // This reads the same LoopB IIN response register as the section above, and only the
            // field it takes differs.
            regIIN_OC_Fault_Response = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iin_oc_fault_response"));
            binaryString = Dec2Bin(regIIN_OC_Fault_Response.RegValueInt, 8);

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

            dgFile.Add(new MiscClass.DataGridValue("Input Fault Protection", "LoopB", "IIN OCP Fault Retry Settings", tempString));
            #endregion

            #region OC Fault Retry Delay Time
            // As in LoopA, the IIN delay reuses the loop's fault-config base that the VIN delay
            // above also read.
            regVIN_OV_Fault_Response_Config = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_fw_config_faults"));
            binaryString = Dec2Bin(regVIN_OV_Fault_Response_Config.RegValueInt, 8);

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

            regIIN_OC_Fault_Response = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iin_oc_fault_response"));
            binaryString = Dec2Bin(regIIN_OC_Fault_Response.RegValueInt, 8);

            // Characters 5 to 7 of the LoopB IIN response register give the exponent, from 0 to 7.
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            tempDouble = Math.Pow(2, tempInt) * tempDouble;

            dgFile.Add(new MiscClass.DataGridValue("Input Fault Protection", "LoopB", "IIN OC Fault Retry Delay Time", tempDouble.ToString("F0") + "ms"));

            #endregion

            #region Over Power Warn
            regLimit = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_pin_op_warn_limit"));
            tempString = regLimit.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            // This is the last row appended. The LoopB rows always come after all twelve LoopA
            // rows in dgFile.
            dgFile.Add(new MiscClass.DataGridValue("Input Fault Protection", "LoopB", "Over Power Warn Threshold", tempDouble.ToString("F4") + "W"));
            #endregion
        }
        #endregion
    }
}
