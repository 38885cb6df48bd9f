using System.Collections.Generic;

namespace RegisterInformation
{
    /// <summary>
    /// One base section of a configuration file: its header code ("0x" + two hex digits) and all
    /// its words as one bit string, bit 0 last.
    /// </summary>
    public struct PSFvalue
    {
        public string HeaderCode;
        public string ConfigValue;

        public PSFvalue(string headerCode, string configValue)
        {
            HeaderCode = headerCode;
            ConfigValue = configValue;
        }
    }

    /// <summary>
    /// Names the base file of a load together with its sections.
    /// </summary>
    public struct XVlist
    {
        public string Name;
        public List<PSFvalue> Values;

        public XVlist(string name, List<PSFvalue> values)
        {
            Name = name;
            Values = values;
        }
    }
}
