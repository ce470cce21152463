/*
 * Holds SIE text, application identity and account-to-lead-code mappings, which UploadData turns
 * into JSON and compresses into the upload's FileContent.
 */
using System.Collections.Generic;

namespace Galbemex.FinancialOverview
{
    public sealed class ExtendedSIE
    {
        public string SieFileContent { get; set; }
        public string ApplicationName { get; set; }
        public string ApplicationVersion { get; set; }
        public Dictionary<string, string> AccountCodeMappings { get; set; }

        public ExtendedSIE()
        {
            AccountCodeMappings = new Dictionary<string, string>();
        }

        public void AddAccountCodeMapping(string accountCode, string leadCode)
        {
            // Dictionary.Add throws ArgumentException on a repeated account code, so each code
            // maps to one lead code.
            AccountCodeMappings.Add(accountCode, leadCode);
        }
    }
}
