/*
 * Holds one grid row as public fields. Every public constructor forwards to the private one,
 * passing its own arguments in their slots and fixed fillers for the rest, so all fields are set
 * whichever overload is used. The overloads differ in which value kind they carry and whether they
 * take a comment and a rule number.
 */
namespace MiscClass
{
    /// <summary>
    /// One row of a settings grid, or one checker row: what a dialog shows and, for the checker,
    /// the register with its actual and expected value of one kind (int, double or string). Unused
    /// ints and doubles hold -1111, unused strings null, and RuleNumber "-" when a row serves
    /// every rule of its register. A struct, so List.Find gives a default row with Register null
    /// when nothing matches.
    /// </summary>
    public struct DataGridValue
    {
        public string DlgName;
        public string Loop;
        public string DlgFieldName;
        public string Value;
        public string Register;
        /// <summary>
        /// Taken from the caller only by the nine-argument overloads; every shorter overload passes
        /// "-".
        /// </summary>
        public string RuleNumber;
        /// <summary>
        /// Taken from the caller only by the eight- and nine-argument overloads; shorter ones leave
        /// it null.
        /// </summary>
        public string Comment;
        public int RegIntValue;
        /// <summary>
        /// Filled only by overloads taking two ints, actual then expected; the single-int overloads
        /// leave it at -1111.
        /// </summary>
        public int ExpRegIntValue;
        public double RegDoubleValue;
        /// <summary>
        /// Set only by the two double overloads, and both also require a comment argument.
        /// </summary>
        public double ExpRegValueDouble;
        public string RegStringValue;
        /// <summary>
        /// Also filled by the overload with an int actual value, so a row's expected value can be a
        /// string while its actual value is an int.
        /// </summary>
        public string ExpRegValueString;

        /// <summary>
        /// Sole writer of the fields, so a field added to the struct needs a parameter here and a
        /// value in every chained call.
        /// </summary>
        private DataGridValue(string dlgName, string loop, string dlgFieldName, string value, string register, int regIntValue, int expRegIntValue,
            double regDoubleValue, double expRegValueDouble, string regStringValue, string expRegValueString, string comment, string ruleNumber)
        {
            DlgName = dlgName;
            Loop = loop;
            DlgFieldName = dlgFieldName;
            Value = value;
            Register = register;
            RegIntValue = regIntValue;
            ExpRegIntValue = expRegIntValue;
            RegDoubleValue = regDoubleValue;
            ExpRegValueDouble = expRegValueDouble;
            RegStringValue = regStringValue;
            ExpRegValueString = expRegValueString;
            Comment = comment;
            RuleNumber = ruleNumber;
        }

        //settings row
        public DataGridValue(string dlgName, string loop, string dlgFieldName, string value)
            : this(dlgName, loop, dlgFieldName, value, null, -1111, -1111, -1111, -1111, null, null, null, "-") { }

        //register value only, compared with the rule list's value
        public DataGridValue(string dlgName, string loop, string dlgFieldName, string value, string register, int regIntValue)
            : this(dlgName, loop, dlgFieldName, value, register, regIntValue, -1111, -1111, -1111, null, null, null, "-") { }

        /// <summary>
        /// A null sixth argument selects this overload, because null cannot convert to int.
        /// </summary>
        public DataGridValue(string dlgName, string loop, string dlgFieldName, string value, string register, string regStringValue)
            : this(dlgName, loop, dlgFieldName, value, register, -1111, -1111, -1111, -1111, regStringValue, null, null, "-") { }

        //actual and expected value
        public DataGridValue(string dlgName, string loop, string dlgFieldName, string value, string register, int regIntValue, int expRegIntValue)
            : this(dlgName, loop, dlgFieldName, value, register, regIntValue, expRegIntValue, -1111, -1111, null, null, null, "-") { }

        public DataGridValue(string dlgName, string loop, string dlgFieldName, string value, string register, string regStringValue, string expRegValueString)
            : this(dlgName, loop, dlgFieldName, value, register, -1111, -1111, -1111, -1111, regStringValue, expRegValueString, null, "-") { }

        //actual and expected value with a comment
        public DataGridValue(string dlgName, string loop, string dlgFieldName, string value, string register, int regIntValue, int expRegIntValue, string comment)
            : this(dlgName, loop, dlgFieldName, value, register, regIntValue, expRegIntValue, -1111, -1111, null, null, comment, "-") { }

        /// <summary>
        /// Int arguments such as (…, 5, 6, "c") pick the int-pair overload instead, since an exact
        /// int match beats the conversion to double; to reach this one, pass doubles, for example
        /// 5.0 and 6.0.
        /// </summary>
        public DataGridValue(string dlgName, string loop, string dlgFieldName, string value, string register, double regDoubleValue, double expRegValueDouble, string comment)
            : this(dlgName, loop, dlgFieldName, value, register, -1111, -1111, regDoubleValue, expRegValueDouble, null, null, comment, "-") { }

        public DataGridValue(string dlgName, string loop, string dlgFieldName, string value, string register, string regStringValue, string expRegValueString, string comment)
            : this(dlgName, loop, dlgFieldName, value, register, -1111, -1111, -1111, -1111, regStringValue, expRegValueString, comment, "-") { }

        /// <summary>
        /// Arguments (…, 5, null, "c") land here: null rules out the int-pair and double-pair
        /// overloads, and 5 rules out the string pair.
        /// </summary>
        public DataGridValue(string dlgName, string loop, string dlgFieldName, string value, string register, int regIntValue, string expRegValueString, string comment)
            : this(dlgName, loop, dlgFieldName, value, register, regIntValue, -1111, -1111, -1111, null, expRegValueString, comment, "-") { }

        //actual and expected value for one rule number
        public DataGridValue(string dlgName, string loop, string dlgFieldName, string value, string register, int regIntValue, int expRegIntValue, string comment, string ruleNumber)
            : this(dlgName, loop, dlgFieldName, value, register, regIntValue, expRegIntValue, -1111, -1111, null, null, comment, ruleNumber) { }

        public DataGridValue(string dlgName, string loop, string dlgFieldName, string value, string register, double regDoubleValue, double expRegValueDouble, string comment, string ruleNumber)
            : this(dlgName, loop, dlgFieldName, value, register, -1111, -1111, regDoubleValue, expRegValueDouble, null, null, comment, ruleNumber) { }

        public DataGridValue(string dlgName, string loop, string dlgFieldName, string value, string register, string regStringValue, string expRegValueString, string comment, string ruleNumber)
            : this(dlgName, loop, dlgFieldName, value, register, -1111, -1111, -1111, -1111, regStringValue, expRegValueString, comment, ruleNumber) { }
    }
}
