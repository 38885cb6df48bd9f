/*
 * Turns raw register values for two control loops into display rows under "Over Current
 * Protection", appending them to dgFile, first for LoopA and then for LoopB. Each value is looked
 * up by exact register name in deviceRegisterValues and converted in one of three ways: through
 * LinearFormat for thresholds, by plain numeric parsing for counts and limits, or by splitting the
 * register into bit fields with Dec2Bin and Bin2Dec. The working values tempString, tempDouble,
 * temp, tempInt and binaryString are class-level members rather than locals, so each step
 * overwrites what the previous one left behind.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace Dialogs
{
    internal partial class DialogClass
    {
        /// <summary>
        /// Appends exactly 11 rows per loop, 22 in all, in a fixed order. Every named register must
        /// be in deviceRegisterValues, because no Find result is checked before its members are
        /// read.
        /// </summary>
        public void OverCurrentProtectionDialog(string deviceType, List<RegisterInformation.Register> deviceRegisterValues, List<MiscClass.DataGridValue> dgFile, List<MiscClass.DataGridValue> dgFile_checker)
        {
            RegisterInformation.Register oc_warnLimit = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iout_oc_warn_limit"));
            // Formats the integer as uppercase hex, left-padded to at least four digits before
            // LinearFormat decodes it. For example, 26 becomes "1A" and then "001A". PadLeft never
            // shortens a string, so values above 0xFFFF pass through with more than four digits.
            tempString = oc_warnLimit.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new MiscClass.DataGridValue("Over Current Protection", "LoopA", "OC Warning Threshold", tempDouble.ToString() + "A"));

            RegisterInformation.Register oc_warnCnt = deviceRegisterValues.Find(x => x.RegName.Equals("fault0_iout_oc_warn_cnt"));
            // Converts the value to text and parses that text as a decimal integer, so a
            // non-numeric RegValue makes Convert.ToInt32 throw a FormatException. The "us" suffix
            // is appended as a fixed label.
            temp = Convert.ToInt32(oc_warnCnt.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Over Current Protection", "LoopA", "OC Warning Count", temp.ToString()+"us"));

            RegisterInformation.Register oc_faultLimit = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iout_oc_fault_limit"));
            tempString = oc_faultLimit.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new MiscClass.DataGridValue("Over Current Protection", "LoopA", "OCP Threshold", tempDouble.ToString() + "A"));

            RegisterInformation.Register oc_faultCnt = deviceRegisterValues.Find(x => x.RegName.Equals("fault0_iout_oc_fault_cnt"));
            temp = Convert.ToInt32(oc_faultCnt.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Over Current Protection", "LoopA", "OCP Fault Count", temp.ToString() + "us"));

            RegisterInformation.Register ocFaultResponse = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iout_oc_fault_response"));
            // All three later bit-field reads index into this 8-character binary string.
            // Substring(5, 3) needs at least 8 characters, or it throws
            // ArgumentOutOfRangeException.
            binaryString = Dec2Bin(ocFaultResponse.RegValueInt, 8);

            // Reads characters 0 and 1 of the binary string. Only the value 3 produces a named
            // response. Values 0, 2 and 1, which reaches the default branch, all show "-".
            tempInt = Bin2Dec(binaryString.Substring(0, 2));
            switch (tempInt)
            {
                case 0:
                    tempString = "-";
                    break;
                case 2:
                    tempString = "-";
                    break;
                case 3:
                    tempString = "Shutdown & Retry";
                    break;
                default:
                    tempString = "-";
                    break;
            }
            dgFile.Add(new MiscClass.DataGridValue("Over Current Protection", "LoopA", "OCP Response", tempString));

            ocFaultResponse = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iout_oc_fault_response"));
            binaryString = Dec2Bin(ocFaultResponse.RegValueInt, 8);
            // Reads characters 2 to 4 as a count from 0 to 7. Values 0 to 6 map to "No Retry"
            // through "Retry 6x".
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
                // Only the value 7 can reach this branch, since a three-character field cannot
                // exceed 7.
                default:
                    tempString = "Retry Continiously";
                    break;
            }
            dgFile.Add(new MiscClass.DataGridValue("Over Current Protection", "LoopA", "OCP Fault Retry Settings", tempString));

            RegisterInformation.Register pmbFaultConfigFault = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_fw_config_faults"));
            binaryString = Dec2Bin(pmbFaultConfigFault.RegValueInt, 8);
            // Characters 4 and 5 select the multiplier: 0 gives 1, 1 gives 4, 2 gives 16, and 3,
            // through the default branch, gives 256.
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
            ocFaultResponse = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_iout_oc_fault_response"));
            binaryString = Dec2Bin(ocFaultResponse.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            // Multiplies the selected multiplier by a power of two. For example, a multiplier
            // field of 1 (×4) and an exponent of 3 give 2^3 × 4 = 32, shown as "32ms". The largest
            // value is 2^7 × 256 = 32768.
            tempDouble = Math.Pow(2, tempInt) * tempDouble;

            // The "F0" format rounds to a whole number. Every product here is already an integer,
            // so nothing is lost.
            dgFile.Add(new MiscClass.DataGridValue("Over Current Protection", "LoopA", "OCP Fault Retry Delay Time", tempDouble.ToString("F0")+"ms"));

            RegisterInformation.Register opWarnLimit = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_pout_op_warn_limit"));
            // Same hex-to-LinearFormat conversion as the current thresholds, but the row is
            // labelled in watts.
            tempString = opWarnLimit.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new MiscClass.DataGridValue("Over Current Protection", "LoopA", "OP Warning Threshold", tempDouble.ToString() + "W"));

            RegisterInformation.Register opWarnCnt = deviceRegisterValues.Find(x => x.RegName.Equals("fault0_pout_op_warn_cnt"));
            temp = Convert.ToInt32(opWarnCnt.RegValue.ToString());
            // The count is parsed like the other counts, but it carries the unit label "Tswtich"
            // instead of "us".
            dgFile.Add(new MiscClass.DataGridValue("Over Current Protection", "LoopA", "OP Warning Count", temp.ToString()+"Tswtich"));

            RegisterInformation.Register p2CL = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_ce_p2cl_limit"));
            tempDouble = Convert.ToDouble(p2CL.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Over Current Protection", "LoopA", "P2CL", tempDouble.ToString()+"A/ph"));

            RegisterInformation.Register nclLimit = deviceRegisterValues.Find(x => x.RegName.Equals("mod0_ce_ncl_limit"));
            // Read and shown the same way as P2CL, but with the unit "A" instead of "A/ph".
            tempDouble = Convert.ToDouble(nclLimit.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Over Current Protection", "LoopA", "NCL Threshold", tempDouble.ToString() + "A"));

            //Loop B
            oc_warnLimit = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iout_oc_warn_limit"));
            // LoopB repeats the LoopA sequence step for step, using registers with the prefixes
            // pmb1_, fault1_ and mod1_ in place of pmb0_, fault0_ and mod0_. The local variables
            // from LoopA are reassigned, not redeclared. Any change to one loop's decoding has to
            // be made in both halves to keep the rows consistent.
            tempString = oc_warnLimit.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new MiscClass.DataGridValue("Over Current Protection", "LoopB", "OC Warning Threshold", tempDouble.ToString() + "A"));

            oc_warnCnt = deviceRegisterValues.Find(x => x.RegName.Equals("fault1_iout_oc_warn_cnt"));
            temp = Convert.ToInt32(oc_warnCnt.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Over Current Protection", "LoopB", "OC Warning Count", temp.ToString() + "us"));

            oc_faultLimit = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iout_oc_fault_limit"));
            tempString = oc_faultLimit.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new MiscClass.DataGridValue("Over Current Protection", "LoopB", "OCP Threshold", tempDouble.ToString() + "A"));

            oc_faultCnt = deviceRegisterValues.Find(x => x.RegName.Equals("fault1_iout_oc_fault_cnt"));
            temp = Convert.ToInt32(oc_faultCnt.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Over Current Protection", "LoopB", "OCP Fault Count", temp.ToString() + "us"));

            ocFaultResponse = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iout_oc_fault_response"));
            // The same 8-character layout applies as for LoopA. Characters 0–1 hold the response,
            // 2–4 the retry count and 5–7 the delay exponent.
            binaryString = Dec2Bin(ocFaultResponse.RegValueInt, 8);

            tempInt = Bin2Dec(binaryString.Substring(0, 2));
            switch (tempInt)
            {
                case 0:
                    tempString = "-";
                    break;
                case 2:
                    tempString = "-";
                    break;
                case 3:
                    tempString = "Shutdown & Retry";
                    break;
                default:
                    tempString = "-";
                    break;
            }
            dgFile.Add(new MiscClass.DataGridValue("Over Current Protection", "LoopB", "OCP Response", tempString));

            ocFaultResponse = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iout_oc_fault_response"));
            binaryString = Dec2Bin(ocFaultResponse.RegValueInt, 8);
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
            dgFile.Add(new MiscClass.DataGridValue("Over Current Protection", "LoopB", "OCP Fault Retry Settings", tempString));

            // LoopB takes its delay multiplier from its own configuration register,
            // pmb1_fw_config_faults, so the two loops can show different delays.
            pmbFaultConfigFault = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_fw_config_faults"));
            binaryString = Dec2Bin(pmbFaultConfigFault.RegValueInt, 8);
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
            ocFaultResponse = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_iout_oc_fault_response"));
            binaryString = Dec2Bin(ocFaultResponse.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            // The delay is the multiplier times 2 to the power of the exponent, with the same
            // range of 1 to 32768 ms as LoopA.
            tempDouble = Math.Pow(2, tempInt) * tempDouble;

            dgFile.Add(new MiscClass.DataGridValue("Over Current Protection", "LoopB", "OCP Fault Retry Delay Time", tempDouble.ToString("F0") + "ms"));

            opWarnLimit = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_pout_op_warn_limit"));
            tempString = opWarnLimit.RegValueInt.ToString("X").PadLeft(4, '0');
            tempDouble = LinearFormat(tempString);
            dgFile.Add(new MiscClass.DataGridValue("Over Current Protection", "LoopB", "OP Warning Threshold", tempDouble.ToString() + "W"));

            opWarnCnt = deviceRegisterValues.Find(x => x.RegName.Equals("fault1_pout_op_warn_cnt"));
            temp = Convert.ToInt32(opWarnCnt.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Over Current Protection", "LoopB", "OP Warning Count", temp.ToString() + "Tswtich"));

            p2CL = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_ce_p2cl_limit"));
            // Converts the value the same culture-dependent way as LoopA's P2CL.
            tempDouble = Convert.ToDouble(p2CL.RegValue.ToString());
            dgFile.Add(new MiscClass.DataGridValue("Over Current Protection", "LoopB", "P2CL", tempDouble.ToString() + "A/ph"));

            nclLimit = deviceRegisterValues.Find(x => x.RegName.Equals("mod1_ce_ncl_limit"));
            tempDouble = Convert.ToDouble(nclLimit.RegValue.ToString());
            // This is the last row appended. dgFile ends with all LoopA rows followed by all LoopB
            // rows, in the order they were added.
            dgFile.Add(new MiscClass.DataGridValue("Over Current Protection", "LoopB", "NCL Threshold", tempDouble.ToString() + "A"));
        }
    }
}
