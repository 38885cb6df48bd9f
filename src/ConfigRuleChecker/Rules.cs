using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace ConfigRuleChecker
{
    /// <summary>
    /// A single rule. Family, Pn_mask and Hsif_mode are bit masks that are expanded into lists of
    /// device names, part names and interface modes.
    /// </summary>
    public struct Rules
    {
        public string RuleNumber;
        public string Description;
        public UInt32 Family;
        public UInt32 Pn_mask;
        public UInt32 Hsif_mode;
        public string Register_name;
        public double Register_value;
        public string Comment;
        public string Jira_number;
        public string RegisterRule_String_value;
        public string Loop;

        public Rules(string ruleNumber, string description, UInt32 family, UInt32 pn_mask, UInt32 hsif_mode, string register_name, double register_value, string comment, string jira_number)//constructor to store values in our struct
        {
            //calss our struct, it will require the structure elements
            RuleNumber = ruleNumber;
            Description = description;
            Family = family;
            Pn_mask = pn_mask;
            Hsif_mode = hsif_mode;
            Register_name = register_name;
            Register_value = register_value;
            Comment = comment;
            Jira_number = jira_number;

            RegisterRule_String_value = null; //no value here
            Loop = null; //no loop
        }
        //string register value
        public Rules(string ruleNumber, string description, UInt32 family, UInt32 pn_mask, UInt32 hsif_mode, string register_name, string register_string_value, string comment, string jira_number)//constructor to store values in our struct
        {
            //calss our struct, it will require the structure elements
            RuleNumber = ruleNumber;
            Description = description;
            Family = family;
            Pn_mask = pn_mask;
            Hsif_mode = hsif_mode;
            Register_name = register_name;
            // -1111 marks that this rule compares the string value instead of the numeric
            // Register_value.
            Register_value = -1111;
            Comment = comment;
            Jira_number = jira_number;
            RegisterRule_String_value = register_string_value;
            Loop = null; //no loop
        }
        //hex register value
        public Rules(string ruleNumber, string description, UInt32 family, UInt32 pn_mask, UInt32 hsif_mode, string register_name, UInt32 register_hex_value, string comment, string jira_number)//constructor to store values in our struct
        {
            //calss our struct, it will require the structure elements
            RuleNumber = ruleNumber;
            Description = description;
            Family = family;
            Pn_mask = pn_mask;
            Hsif_mode = hsif_mode;
            Register_name = register_name;
            Register_value = register_hex_value;
            Comment = comment;
            Jira_number = jira_number;
            RegisterRule_String_value = null;
            Loop = null; //no loop
        }
        /// <summary>
        /// This constructor also records a Loop value. Every other constructor leaves Loop null.
        /// </summary>
        public Rules(string ruleNumber, string description, UInt32 family, UInt32 pn_mask, UInt32 hsif_mode, string register_name, UInt32 register_hex_value, string comment, string jira_number, string loop)//constructor to store values in our struct
        {
            //calss our struct, it will require the structure elements
            RuleNumber = ruleNumber;
            Description = description;
            Family = family;
            Pn_mask = pn_mask;
            Hsif_mode = hsif_mode;
            Register_name = register_name;
            Register_value = register_hex_value;
            Comment = comment;
            Jira_number = jira_number;
            RegisterRule_String_value = null;
            Loop = loop;
        }

        /// <summary>
        /// A numeric-valued rule is appended, which keeps its Register_value.
        /// </summary>
        public static void AddRule(List<Rules> ruleList, string ruleNumber, string description, UInt32 family, UInt32 pn_mask, UInt32 hsif_mode, string register_name, double register_value, string comment, string jira_number)
        {

            //calss our struct, it will require the structure elements
            Rules newRule = new Rules(ruleNumber, description, family, pn_mask, hsif_mode, register_name, register_value, comment, jira_number);
            ruleList.Add(newRule);

        }

        /// <summary>
        /// A string-valued rule is appended. Its Register_value is set to -1111.
        /// </summary>
        public static void AddRule(List<Rules> ruleList, string ruleNumber, string description, UInt32 family, UInt32 pn_mask, UInt32 hsif_mode, string register_name, string register_value, string comment, string jira_number)
        {
            //calss our struct, it will require the structure elements
            Rules newRule = new Rules(ruleNumber, description, family, pn_mask, hsif_mode, register_name, register_value, comment, jira_number);
            ruleList.Add(newRule);
        }
    }
}
