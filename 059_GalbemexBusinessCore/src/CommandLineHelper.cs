using System;
using System.Collections.Generic;
using System.Configuration.Install;
using System.Linq;

namespace Galbemex.Business.Core
{
    public static class CommandLineHelper
    {
        /// <summary>
        /// Creates a dictionary from command line parser keys with lower key format
        /// </summary>
        /// <param name="parser">parser with Parameters</param>
        /// <returns></returns>
        public static Dictionary<string, string> NormalizeKeys(this InstallContext parser)
        {
            // Keys are lowercased, so two keys that differ only by case give the same key and
            // ToDictionary throws ArgumentException.
            return parser.Parameters.Keys
                .Cast<string>()
                .ToDictionary(key => key.ToLower(), key => parser.Parameters[key]);
        }

        /// <summary>
        /// Verifies that command line arguments match the valid list of command line paramaters.
        /// </summary>
        /// <param name="cmdArgs"></param>
        /// <param name="validParameters"></param>
        /// <param name="failureResults"></param>
        /// <returns></returns>
        public static bool CheckParameters(IDictionary<string, string> cmdArgs,
                                           IDictionary<string, int> validParameters,
                                           out IDictionary<string, string> failureResults)
        {
            // The out dictionary is always created, so callers get an empty one rather than null
            // when every argument passes.
            failureResults = new Dictionary<string, string>();
            foreach (var arg in cmdArgs)
            {
                if (validParameters.ContainsKey(arg.Key))
                {
                    // A count of 0 marks a flag that must have no value; any other count means a
                    // value is required.
                    bool cmdArgIsFlag = (validParameters[arg.Key] == 0);
                    bool cmdArgHasValue = !string.IsNullOrEmpty(arg.Value);
                    if (cmdArgIsFlag)
                    {
                        if (cmdArgHasValue)
                            failureResults.Add(arg.Key, $"Parameter {arg.Key} do not support a parameter value");
                    }
                    else
                    {
                        if (!cmdArgHasValue)
                            failureResults.Add(arg.Key, $"Parameter {arg.Key} is missing a parameter value");
                    }
                }
                else
                {
                    // Each key gets at most one message, and keys are unique because they come
                    // from a dictionary.
                    failureResults.Add(arg.Key, $"Parameter {arg.Key} is not recognized");
                }
            }
            if (failureResults.Count > 0)
            {   // Hittade fel
                return false;
            }
            else
            {   // Inga fel
                return true;
            }
        }
    }
}
