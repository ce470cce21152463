/*
 * Reads the account name and remittance text in the Rabobank cash-management CAMT layout,
 * overriding two lookups of the shared parser.
 */
using System.Linq;
using System.Xml.Linq;
using Galbemex.Banking.BankStatements;
using Galbemex.Banking.ExtensionMethods;

namespace Galbemex.Banking.Rabobank;

internal sealed class CamtRaboBankCashManagementStatementParser : CamtBankStatementParserBase
{
    public CamtRaboBankCashManagementStatementParser()
    {
    }

    /// <summary>
    /// Uses Ownr/Nm when an Ownr element exists, otherwise a Nm element placed directly under the
    /// account element.
    /// </summary>
    protected override string GetAccountName(XElement accountElement, XNamespace xmlns)
    {
        if (accountElement.SafeGetElement(xmlns + "Ownr") == null)
            return accountElement.SafeGetElement(xmlns + "Nm").GetValue();

        return accountElement.SafeGetElement(xmlns + "Ownr")
            .SafeGetElement(xmlns + "Nm")
            .GetValue();
    }

    protected override string GetRemittanceInformation(XElement firstTransactionDetailsElement, XNamespace xmlns)
    {
        var unstructuredElements = firstTransactionDetailsElement
            .SafeGetElement(xmlns + "RmtInf")
            .SafeGetElements(xmlns + "Ustrd")
            .ToList();

        var description = string.Empty;

        // Joins all Ustrd values with no separator, so "ABC" and "DEF" give "ABCDEF".
        foreach (var unstructuredElement in unstructuredElements)
        {
            description += unstructuredElement.GetValue();
        }

        if (!string.IsNullOrEmpty(description))
        {
            return description;
        }

        // Fallback when there is no unstructured text: the structured creditor reference, or null
        // if any element on the path is missing.
        return firstTransactionDetailsElement
               .SafeGetElement(xmlns + "RmtInf")
               .SafeGetElement(xmlns + "Strd")
               .SafeGetElement(xmlns + "CdtrRefInf")
               .SafeGetElement(xmlns + "Ref")
               .GetValue();
    }
}
