using System.Collections.Generic;

namespace FindRegister
{
    /// <summary>
    /// Links a register name to the dialog and field where it is shown.
    /// </summary>
    struct FindRegister
    {
        public string RegisterName;
        public string DialogName;
        public string FieldName;

        /// <summary>
        /// Struct for holding information about a register value
        /// </summary>
        public FindRegister(string regName, string dName, string fName)
        {
            RegisterName = regName;
            DialogName = dName;
            FieldName = fName;
        }

        /// <summary>
        /// Adds a register entry to the Find Register list
        /// </summary>
        public static void AddRegister(List<FindRegister> findRegList, string regName, string dName, string fName)
        {
            // Duplicates are not checked, so the same register can be added more than once.
            findRegList.Add(new FindRegister(regName, dName, fName));
        }
    }
}
