/*
 * Turns raw register values into readable temperature-setting rows for a data grid, one set for
 * LoopA and a matching set for LoopB. For each setting it finds the register by name in
 * deviceRegisterValues and writes its integer value as a binary string of width 8 with Dec2Bin. It
 * then cuts out a bit field by character position, converts it back with Bin2Dec and maps the
 * number to a label. Each label is appended to dgFile as a row under "Temperature Settings", so
 * the grid order follows the order of the blocks below. The working values binaryString, tempInt,
 * tempString and tempDouble are not declared in the method, so they are class members that every
 * block overwrites.
 */
using System;
using System.Collections.Generic;
using RegisterInformation;
using MiscClass;
using System.Windows.Forms;

namespace Dialogs
{
    partial class DialogClass
    {
        //Method for Temperature Settings
        public void TemperatureSettingsDialog(string deviceType, List<Register> deviceRegisterValues, List<DataGridValue> dgFile, List<DataGridValue> dgFile_checker)
        {
            // pmb0_mfr_select_temperature_sensor
            Register tempTemperatureSelResult = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_select_temperature_sensor"));
            // List.Find returns null when no register has this name, so a missing register makes
            // the RegValueInt access throw and stops the method, leaving only the rows already
            // added in dgFile.
            binaryString = Dec2Bin(tempTemperatureSelResult.RegValueInt, 8);
            // The field is the two characters at positions 3 and 4; for example "00010000" gives
            // "10", which Bin2Dec reads as 2 and the switch shows as Controller Die Temp.
            tempInt = Bin2Dec(binaryString.Substring(3, 2));
            switch (tempInt)
            {
                case 0:
                    tempString = "TSEN1";
                    break;
                case 1:
                    tempString = "TSEN2";
                    break;
                case 2:
                    tempString = "Controller Die Temp";
                    break;
                // Value 3, the only other value two characters can hold, shows "-".
                default:
                    tempString = "-";
                    break;
            }
            dgFile.Add(new DataGridValue("Temperature Settings", "LoopA", "Temp Fault Source Select", tempString));

            // pmb0_mfr_select_temperature_sensor
            tempTemperatureSelResult = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_mfr_select_temperature_sensor"));
            binaryString = Dec2Bin(tempTemperatureSelResult.RegValueInt, 8);
            // The read-source field is the last three characters, positions 5 to 7, giving 0 to 7.
            // For example "00000011" gives 3, shown as TSEN2 & Controller Die Temp, while 6 and 7
            // have no label and show "-".
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            switch (tempInt)
            {
                case 0:
                    tempString = "TSEN1 & TSEN2";
                    break;
                case 1:
                    tempString = "TSEN1 & Controller Die Temp";
                    break;
                case 2:
                    tempString = "TSEN2 & TSEN1";
                    break;
                case 3:
                    tempString = "TSEN2 & Controller Die Temp";
                    break;
                case 4:
                    tempString = "Controller Die Temp & TSEN1";
                    break;
                case 5:
                    tempString = "Controller Die Temp & TSEN2";
                    break;
                default:
                    tempString = "-";
                    break;
            }
            dgFile.Add(new DataGridValue("Temperature Settings", "LoopA", "Temp1 & Temp2 Read Source", tempString));

            //pmb0_ot_warn_limit
            tempTemperatureSelResult = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_ot_warn_limit"));
            // Thresholds are shown from RegValue as stored, with no bit decoding, followed by the
            // degree Celsius sign; unlike the other rows they do not read RegValueInt.
            dgFile.Add(new DataGridValue("Temperature Settings", "LoopA", "OT Warn Threshold", tempTemperatureSelResult.RegValue.ToString() + "℃"));

            //pmb0_ot_fault_limit
            tempTemperatureSelResult = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_ot_fault_limit"));
            dgFile.Add(new DataGridValue("Temperature Settings", "LoopA", "OT Fault Threshold", tempTemperatureSelResult.RegValue.ToString() + "℃"));

            //pmb0_ot_fault_response
            tempTemperatureSelResult = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_ot_fault_response"));
            binaryString = Dec2Bin(tempTemperatureSelResult.RegValueInt, 8);
            // The response mode is the first two characters, positions 0 and 1. Value 1 has no
            // case and shows "-", as does any value outside 0, 2 and 3.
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
            dgFile.Add(new DataGridValue("Temperature Settings", "LoopA", "OT Fault Response", tempString));

            //pmb0_ot_fault_response
            tempTemperatureSelResult = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_ot_fault_response"));
            binaryString = Dec2Bin(tempTemperatureSelResult.RegValueInt, 8);
            // Positions 2 to 4 hold the retry count. Values 0 to 6 are shown as that many retries,
            // and 7, the only value left for three characters, falls to the default.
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
            dgFile.Add(new DataGridValue("Temperature Settings", "LoopA", "OT Fault Retry Settings", tempString));

            //pmb0_fw_config_faults-6:7 (2 bit length) + pmb0_ot_fault_response-5:7 (3 bit length)           
            tempTemperatureSelResult = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_fw_config_faults"));
            // The retry delay needs two registers: this one supplies a base from positions 6 and
            // 7, and the response register below supplies an exponent.
            binaryString = Dec2Bin(tempTemperatureSelResult.RegValueInt, 8);
            // Codes 0, 1, 2 and 3 give bases 1, 4, 16 and 256.
            tempInt = Bin2Dec(binaryString.Substring(6, 2));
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

            // tempDouble must keep the base from the switch above until the multiplication, so no
            // other block may sit between these steps.
            tempTemperatureSelResult = deviceRegisterValues.Find(x => x.RegName.Equals("pmb0_ot_fault_response"));
            binaryString = Dec2Bin(tempTemperatureSelResult.RegValueInt, 8);
            // These are positions 5 to 7 of the response register. The retry row above read
            // positions 2 to 4 of the same register, so the two fields do not overlap.
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            // Delay is 2 to the power of the exponent times the base. For example, base code "01"
            // gives 4 and exponent "011" gives 3, so 2^3 × 4 = 32. The largest case, base 256 and
            // exponent 7, gives 32768.
            tempDouble = (Math.Pow(2, tempInt))*tempDouble;
            // F0 prints the product without decimals, and "ms" is appended as the unit.
            dgFile.Add(new DataGridValue("Temperature Settings", "LoopA", "OT Fault Retry Delay Time", tempDouble.ToString("F0") + "ms"));

            //*****************Loop B*********************

            // pmb1_mfr_select_temperature_sensor
            tempTemperatureSelResult = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_select_temperature_sensor"));
            // LoopB repeats every LoopA step with the pmb1 registers in place of pmb0, so any
            // change to a label table or bit position on one side needs the same change on the
            // other.
            binaryString = Dec2Bin(tempTemperatureSelResult.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(3, 2));
            switch (tempInt)
            {
                case 0:
                    tempString = "TSEN1";
                    break;
                case 1:
                    tempString = "TSEN2";
                    break;
                case 2:
                    tempString = "Controller Die Temp";
                    break;
                default:
                    tempString = "-";
                    break;
            }
            // The setting names are the same as LoopA's, so the "LoopB" value is the only thing
            // that tells these rows apart.
            dgFile.Add(new DataGridValue("Temperature Settings", "LoopB", "Temp Fault Source Select", tempString));

            // pmb1_mfr_select_temperature_sensor
            tempTemperatureSelResult = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_mfr_select_temperature_sensor"));
            binaryString = Dec2Bin(tempTemperatureSelResult.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            switch (tempInt)
            {
                case 0:
                    tempString = "TSEN1 & TSEN2";
                    break;
                case 1:
                    tempString = "TSEN1 & Controller Die Temp";
                    break;
                case 2:
                    tempString = "TSEN2 & TSEN1";
                    break;
                case 3:
                    tempString = "TSEN2 & Controller Die Temp";
                    break;
                case 4:
                    tempString = "Controller Die Temp & TSEN1";
                    break;
                case 5:
                    tempString = "Controller Die Temp & TSEN2";
                    break;
                default:
                    tempString = "-";
                    break;
            }
            dgFile.Add(new DataGridValue("Temperature Settings", "LoopB", "Temp1 & Temp2 Read Source", tempString));

            //pmb1_ot_warn_limit
            tempTemperatureSelResult = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_ot_warn_limit"));
            // Like LoopA, the threshold is RegValue as stored plus the Celsius sign, with no bit
            // decoding.
            dgFile.Add(new DataGridValue("Temperature Settings", "LoopB", "OT Warn Threshold", tempTemperatureSelResult.RegValue.ToString() + "℃"));

            //pmb1_ot_fault_limit
            tempTemperatureSelResult = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_ot_fault_limit"));
            dgFile.Add(new DataGridValue("Temperature Settings", "LoopB", "OT Fault Threshold", tempTemperatureSelResult.RegValue.ToString() + "℃"));

            //pmb1_ot_fault_response
            tempTemperatureSelResult = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_ot_fault_response"));
            // Same two-character field as LoopA: 0, 2 and 3 have labels, and 1 or anything else
            // shows "-".
            binaryString = Dec2Bin(tempTemperatureSelResult.RegValueInt, 8);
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
            dgFile.Add(new DataGridValue("Temperature Settings", "LoopB", "OT Fault Response", tempString));

            //pmb1_ot_fault_response
            tempTemperatureSelResult = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_ot_fault_response"));
            binaryString = Dec2Bin(tempTemperatureSelResult.RegValueInt, 8);
            // Positions 2 to 4 again; 7 shows as continuous retry through the default.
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
            dgFile.Add(new DataGridValue("Temperature Settings", "LoopB", "OT Fault Retry Settings", tempString));

            //pmb1_fw_config_faults-6:7 (2 bit length) + pmb1_ot_fault_response-5:7 (3 bit length)           
            tempTemperatureSelResult = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_fw_config_faults"));
            // The base for the LoopB delay comes from pmb1_fw_config_faults, positions 6 and 7,
            // with the same 1, 4, 16 and 256 table.
            binaryString = Dec2Bin(tempTemperatureSelResult.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(6, 2));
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

            tempTemperatureSelResult = deviceRegisterValues.Find(x => x.RegName.Equals("pmb1_ot_fault_response"));
            binaryString = Dec2Bin(tempTemperatureSelResult.RegValueInt, 8);
            tempInt = Bin2Dec(binaryString.Substring(5, 3));
            // Same formula as LoopA: 2 to the power of the three-bit field from
            // pmb1_ot_fault_response times the base above.
            tempDouble = (Math.Pow(2, tempInt)) * tempDouble;
            // This is the last row added. By now dgFile has gained fourteen rows, seven per loop,
            // after whatever it already held.
            dgFile.Add(new DataGridValue("Temperature Settings", "LoopB", "OT Fault Retry Delay Time", tempDouble.ToString("F0") + "ms"));
        }
    }
}
