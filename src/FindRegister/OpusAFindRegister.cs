using System.Collections.Generic;
using FindRegister;

namespace PowerCode5p0_Find_Register
{
    /// <summary>
    /// Every register that a dialog reads for a row it shows, with that row's dialog and field.
    /// </summary>
    static class OpusAFindRegister
    {
        public static List<FindRegister.FindRegister> findRegisterList = new List<FindRegister.FindRegister>();

        static OpusAFindRegister()
        {
        }
    }
}
