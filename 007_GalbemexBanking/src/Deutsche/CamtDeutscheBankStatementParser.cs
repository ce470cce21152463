using System;
using System.Linq;
using System.Xml.Linq;

using Galbemex.Banking.BankStatements;
using Galbemex.Banking.ExtensionMethods;

namespace Galbemex.Banking.Deutsche
{
    /// <summary>
    /// The only difference between the default implementation is the GetTransactionType().
    /// For Deutsche bank the value of the Cd element variesis not reduced to only a 3 character format. Theses are examples:
    /// NTRF
    /// NTRF+HVB+123456
    /// VISA+CDPM08+Abbuchung vom 20.10.15
    /// MSCD+CDPMOT+Bar Einzahlung am 05.10.15
    /// </summary>
    internal sealed class CamtDeutscheBankStatementParser : CamtBankStatementParserBase
    {
        /// <summary>
        /// Picks the first "+" separated part that starts with N, e.g. "NTRF+HVB+123456" gives
        /// "NTRF".
        /// </summary>
        protected override string GetTransactionType(XNamespace xmlns, XElement proprietaryElement)
        {
            var result = proprietaryElement.SafeGetElement(xmlns + "Cd").GetValue();
            if (string.IsNullOrEmpty(result))
            {
                return string.Empty;
            }

            // A code without "+" is returned as it is, even when it does not start with N.
            if (result.IndexOf('+') == -1)
            {
                return result;
            }
            var components = result.Split(new[] { '+' }, StringSplitOptions.RemoveEmptyEntries).ToArray();

            if (components.Length > 0)
            {
                if (components[0].StartsWith("N", StringComparison.OrdinalIgnoreCase))
                {
                    return components[0];
                }

                else if (components.Length > 1)
                {
                    if (components[1].StartsWith("N", StringComparison.OrdinalIgnoreCase))
                    {
                        return components[1];
                    }
                }
            }
            return string.Empty;
        }
    }
}
