/*
 * Sets the device type of a part number through the ref parameter and, for supported parts, fills
 * registerLists with a register map. Part numbers group into types by family and revision letter:
 * XDPE15284C and XDPE152C4C both give McKinleyC, and XDPE19283B gives RainierB_SVI. An unknown
 * name sets the type to the empty string and returns early.
 */
using System;
using System.Collections.Generic;
namespace RegisterTable
{
    /// <summary>
    /// The register map of one part number. The device type follows from the part number; a part
    /// that is not supported gets no type and an empty list.
    /// </summary>
    public class clRegisterList
    {
        /// <summary>
        /// Initialized here so that an unsupported part leaves callers an empty, non-null list.
        /// </summary>
        public List<RegisterInformation.Registers> registerLists = new List<RegisterInformation.Registers>();

        public clRegisterList(string deviceName, ref string deviceType)
        {
            switch (deviceName)
            {
                case "XDPE15254C":
                case "XDPE15284C":
                case "XDPE152C4C":
                    deviceType = "McKinleyC";
                    break;
                case "XDPE15254D":
                case "XDPE15284D":
                case "XDPE152C4D":
                    deviceType = "McKinleyD";
                    break;
                case "XDPE19284B":
                case "XDPE192C4B":
                    deviceType = "RainierB";
                    break;
                case "XDPE19284C":
                case "XDPE192C4C":
                    deviceType = "RainierC";
                    break;
                case "XDPE19283B":
                case "XDPE192A3B":
                case "XDPE192C3B":
                    deviceType = "RainierB_SVI";
                    break;
                case "XDPE19283C":
                case "XDPE192A3C":
                case "XDPE192C3C":
                    deviceType = "RainierC_SVI";
                    break;
                default:
                    deviceType = "";
                    return;
            }
            // Every supported type reaches this same fill; the switch only chooses the type.
            registerLists = new StandInFillRegisterList().registerLists;
        }
    }
}
