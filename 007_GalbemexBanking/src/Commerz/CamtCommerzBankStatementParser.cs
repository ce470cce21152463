using System;
using System.Linq;
using System.Xml.Linq;

using Galbemex.Banking.BankStatements;
using Galbemex.Banking.ExtensionMethods;

namespace Galbemex.Banking.Commerz
{
    /// <summary>
    /// The only difference between the default implementation is the GetTransactionType().
    /// For Commerzbank the value of the Cd element varies and is not reduced to only a 3 character format. Theses are examples:
    /// WITH Exception of  N120 +BBK  +48754599 +WIRE TRANSFER 
    /// NTRF CTI+BAR+Bar Einzahlung am 18.11.
    /// CHRG+CTI+Ausgangsentgelt
    /// VISA+CN2021+Abbuchung vom
    /// </summary>
    internal sealed class CamtCommerzBankStatementParser : CamtBankStatementParserBase
    {
        /// <summary>
        /// Only the first "+" separated part is used, and only when it starts with N.
        /// </summary>
        protected override string GetTransactionType(XNamespace xmlns, XElement proprietaryElement)
        {
            var result = proprietaryElement.SafeGetElement(xmlns + "Cd").GetValue();
            if (string.IsNullOrEmpty(result))
            {
                return string.Empty;
            }

            // A code without "+" is returned as it is, so "NTRF CTI" keeps its space and suffix.
            if (result.IndexOf('+') == -1)
            {
                return result;
            }
            var components = result.Split(new[] { '+' }, StringSplitOptions.RemoveEmptyEntries).ToArray();

            // For "CHRG+CTI+Ausgangsentgelt" the first part does not start with N, so the result
            // is empty.
            if (components.Length > 0 && components[0].StartsWith("N", StringComparison.OrdinalIgnoreCase))
            {
                return components[0];
            }

            return string.Empty;
        }
    }
}
