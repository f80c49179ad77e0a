using System;
using System.Collections.Generic;

namespace ElsaNiaUtilities
{
    /// <summary>
    /// Static class for parsing command line arguments and parameters.
    /// </summary>
    public static class CmdLineParameterHelper
    {
        /// <summary>
        /// Create a hashtable (dictionary) from arguments when they are on the form:<br></br>
        /// <br></br>
        /// -x[switch] value<br></br>
        /// -y [switch]<br></br>
        /// <br></br>
        /// .. if there is no parameter value the empty string is added to the hashtable as value
        /// </summary>
        /// <param name="argv">Command line argument list</param>
        /// <returns>Hashtable with switches and values</returns>
        public static Dictionary<string, string> createParameterTable(string[] argv)
        {
            // Dictionary.Add throws ArgumentException when the same switch appears twice, so a
            // repeated switch makes the whole parse fail rather than keeping the last value.
            Dictionary<string, string> parameterTable = new Dictionary<string, string>();
            for (int argCounter = 0; argCounter < argv.Length; argCounter++)
            {
                string parameter = argv[argCounter];
                // Empty arguments are skipped entirely and never become keys.
                if (parameter.Length > 0)
                {
                    if (argCounter < argv.Length - 1)
                    {
                        string possibleParameterValue = argv[argCounter + 1];
                        // The next argument is taken as this switch's value only when it is
                        // non-empty and does not start with "-". For example {"-f", "a.txt", "-v"}
                        // gives {-f: "a.txt", -v: ""}. A value such as "-5" is read as a new
                        // switch instead.
                        if (possibleParameterValue.Length > 0 && !possibleParameterValue.StartsWith("-"))
                        {
                            parameterTable.Add(parameter, possibleParameterValue);
                            // Skip the value just consumed so it is not also added as a switch.
                            argCounter++;
                            continue;
                        }
                    }
                    // Covers the last argument, a following switch and a following empty argument
                    // alike.
                    parameterTable.Add(parameter, "");
                }
            }
            return parameterTable;
        }

        /// <summary>
        /// Verify all parameters in a parameters table (hashtable) against a list of known switches<br></br>
        /// and against a list containing required switches
        /// </summary>
        /// <param name="parameterTable">Parameter/Value hashtable (dictionary)</param>
        /// <param name="validSwitches">List of valid switches - if the list is null, the required switches are also valid</param>
        /// <param name="requiredSwitches">List of required/mendatory parameter switches</param>
        /// <param name="switchesWithArguments">List of switches with arguments (European: parametere). Can be null.</param>
        /// <returns>True if all switches are valid and all required parameters are there</returns>
        public static bool verifyParameters(Dictionary<string, string> parameterTable,
                                            List<string> validSwitches,
                                            List<string> requiredSwitches,
                                            IEnumerable<string> switchesWithArguments)
        {
            // When validSwitches is null, the required switches are the only ones accepted.
            if (!verifyValidSwitches(parameterTable, validSwitches ?? requiredSwitches))
            {
                return false;
            }

            if (!verifyRequiredSwitches(parameterTable, requiredSwitches))
            {
                return false;
            }

            if (!verifySwitchesWithArguments(parameterTable, switchesWithArguments))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Verifies that the switches in the parameterTable are all found on the list of valid switches
        /// </summary>
        /// <param name="parameterTable">Parameter hashtable</param>
        /// <param name="switches">List of valid parameter switches</param>
        /// <returns>true if all switches are valid</returns>
        private static bool verifyValidSwitches(Dictionary<string, string> parameterTable, ICollection<string> switches)
        {
            // An empty list of valid switches accepts any switch.
            if (switches.Count == 0)
            {
                return true;
            }
            
            foreach(string switchInTable in parameterTable.Keys)
            {
                bool found = false;
                foreach (string knownSwitch in switches)
                {
                    // Matching here ignores case, but verifyRequiredSwitches and
                    // verifySwitchesWithArguments use the dictionary's default case-sensitive
                    // lookup.
                    if (switchInTable.ToLower().Equals(knownSwitch.ToLower()))
                    {
                        found = true;
                    }
                }
                if(!found)
                {
                    return false;    
                }
            }
            return true;
        }

        /// <summary>
        /// Verifies that all required switches are found in the parameter table/hashtable
        /// </summary>
        /// <param name="parameterTable">Parameter hashtable</param>
        /// <param name="switches">List of parameter switches</param>
        /// <returns>true if all switches are in the parameter hashtable</returns>
        private static bool verifyRequiredSwitches(Dictionary<string, string> parameterTable, IEnumerable<string> switches)
        {
            foreach (string switchInTable in switches)
            {
                // Lookup is case-sensitive, so "-F" does not satisfy a required "-f".
                if (!parameterTable.ContainsKey(switchInTable))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Verifies that switches with arguments (parameters) have arguments
        /// </summary>
        /// <param name="parameterTable">Parameter hashtable</param>
        /// <param name="switchesWithArguments">List of switches with arguments (european/scandinavian: parametre)</param>
        /// <returns>true if all switches have arguments</returns>
        private static bool verifySwitchesWithArguments(Dictionary<string, string> parameterTable, IEnumerable<string> switchesWithArguments)
        {
            if (switchesWithArguments == null)
            {
                return true;
            }
            foreach(string switchWithArg in switchesWithArguments)
            {
                // A switch that takes an argument but was not given at all passes; only a present
                // switch with an empty value fails.
                if(parameterTable.ContainsKey(switchWithArg))
                {
                    string arg = parameterTable[switchWithArg];
                    if (string.IsNullOrEmpty(arg))
                    {
                        return false;
                    }
                }
            }
            return true;                      
        }
    }
}
