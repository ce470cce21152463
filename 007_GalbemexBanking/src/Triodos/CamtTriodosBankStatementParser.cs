/*
 * Adapts the shared CAMT parser for Triodos statements. The sequence number is read from LglSeqNb,
 * and remittance text falls back to AddtlTxInf when the base lookup finds none.
 */
using System.Xml.Linq;
using Galbemex.Banking.BankStatements;
using Galbemex.Banking.ExtensionMethods;

namespace Galbemex.Banking.Triodos;

internal sealed class CamtTriodosBankStatementParser : CamtBankStatementParserBase
{
    public CamtTriodosBankStatementParser()
    {
    }

    protected override XElement GetSequenceNumberElement(XElement statementElement, XNamespace xmlns)
    {
        return statementElement.SafeGetElement(xmlns + "LglSeqNb");
    }

    protected override string GetRemittanceInformation(XElement firstTransactionDetailsElement, XNamespace xmlns)
    {
        // first try to get remittance information
        string remittanceInformation = base.GetRemittanceInformation(firstTransactionDetailsElement, xmlns);

        // A null or empty base result triggers the fallback, which is itself null when AddtlTxInf
        // is absent.
        if (!string.IsNullOrEmpty(remittanceInformation))
            return remittanceInformation;

        // fallback to additional transaction information
        return firstTransactionDetailsElement
            .SafeGetElement(xmlns + "AddtlTxInf")
            .GetValue();
    }
}
