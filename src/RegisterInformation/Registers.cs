using System;
using System.Collections.Generic;

namespace RegisterInformation
{
    /// <summary>
    /// One entry of a register map: a field of Length bits at StartBit of the configuration
    /// section whose header code is Page.
    /// </summary>
    public struct Registers
    {
        public string Name;
        public UInt32 Addr;
        public int Page;
        public int StartBit;
        public int Length;
        public bool Signed;
        public double Delta;
        public double Offset;

        /// <summary>
        /// Arguments in the order the register tables give them: name, address, start bit,
        /// length, four access flags (not read here), signed, then delta and offset (value =
        /// raw * delta + offset), the maximum (-1 for none, not read here), the page (the header
        /// code of the section the field is stored in), the width of the register word (32), and
        /// two text columns ("N/A", not read here).
        /// </summary>
        public static void AddRegister(List<Registers> registerList, string name, UInt32 addr, int startBit, int length, bool read, bool write, bool visible, bool stored,
            bool signed, double delta, double offset, double max, int page, int wordSize, string unit, string description)
        {
            Registers register = new Registers();
            register.Name = name;
            register.Addr = addr;
            register.Page = page;
            register.StartBit = startBit;
            register.Length = length;
            register.Signed = signed;
            register.Delta = delta;
            register.Offset = offset;
            registerList.Add(register);
        }
    }
}
