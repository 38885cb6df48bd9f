/*
 * Builds a fixed list of register descriptions when an instance is constructed. The constructor
 * passes the instance's registerLists to RegisterInformation.Registers.AddRegister once per
 * register, so the list holds the entries in call order and is filled as soon as the object
 * exists.
 */
using System.Collections.Generic;
namespace RegisterTable
{
    public class SierraA21FillRegisterList
    {
        /// <summary>
        /// Public and mutable, so callers can read or change the entries after construction; each
        /// instance builds its own list.
        /// </summary>
        public List<RegisterInformation.Registers> registerLists = new List<RegisterInformation.Registers>();
        public SierraA21FillRegisterList()
        {
            RegisterInformation.Registers.AddRegister(registerLists, "page[7:0]", 0, 0, 8, true, true, true, true, false, 0, 0, -1, 0, 32, "N/A", "N/A");
            RegisterInformation.Registers.AddRegister(registerLists, "lp0_ibal_ki_index[7:0]", 1, 0, 8, true, true, true, true, false, 1, 0, 255, 0, 32, "N/A", "N/A");//R0.1
            RegisterInformation.Registers.AddRegister(registerLists, "unused[3:0]", 1, 8, 4, true, true, true, true, false, 0, 0, -1, 0, 32, "N/A", "N/A");
            RegisterInformation.Registers.AddRegister(registerLists, "lp0_ibal_fault_thresh[3:0]", 1, 12, 4, true, true, true, true, false, 2, 0, 30, 0, 32, "N/A", "N/A");//R0.1
            RegisterInformation.Registers.AddRegister(registerLists, "lp0_ocp_itot_avg_ps0[9:0]", 2, 0, 10, true, true, true, true, false, 1, 0, 1023, 0, 32, "N/A", "N/A");//R0.2
        }
    }
}
