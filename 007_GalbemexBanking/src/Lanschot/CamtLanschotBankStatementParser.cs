/*
 * Adds handling to the shared CAMT parser for entries that carry exactly one transaction-details
 * element. In that case DoCustomBatchProcessing copies the return reason code, remittance text,
 * counterparty name, counterparty account and end-to-end reference from that element onto the
 * statement line. GetPaymentInformationId also reads the payment information id from that element
 * instead of using the base lookup.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Galbemex.Banking.BankStatements;
using Galbemex.Banking.ExtensionMethods;

namespace Galbemex.Banking.Lanschot;


internal sealed class CamtLanschotBankStatementParser : CamtBankStatementParserBase
{
    public CamtLanschotBankStatementParser()
    {
    }

    protected override void DoCustomBatchProcessing(XElement entryElement, XNamespace xmlns, BankStatementLine line, int currentStatementIndex, int currentEntryIndex)
    {
        // lanschot sometimes sends a unique entry transaction

        var entryDetailsElement = entryElement
                .SafeGetElements(xmlns + "NtryDtls")
                .FirstOrDefault();

        // Only the first NtryDtls is examined; if it is missing, SafeGetElements yields an empty
        // list and the line is left unchanged.
        var txDetails = entryDetailsElement.SafeGetElements(xmlns + "TxDtls").ToList();

        if (txDetails.Count == 1)
        {
            var creditOrDebitElement = GetLineAmountIndicatorElement(entryElement, xmlns, currentStatementIndex, currentEntryIndex);

            string creditOrDebitToken = creditOrDebitElement.Value;

            var relatedPartyElement = txDetails[0].SafeGetElement(xmlns + "RltdPties");

            var returnCode = txDetails[0].SafeGetElement(xmlns + "RtrInf")
                .SafeGetElement(xmlns + "Rsn")
                .SafeGetElement(xmlns + "Cd")
                .GetValue();

            // An existing ReturnCode is overwritten only when this entry supplies a non-empty
            // code.
            if (!string.IsNullOrEmpty(returnCode))
            {
                line.ReturnCode = returnCode;
            }

            var description = GetRemittanceInformation(txDetails[0], xmlns);

            if (!string.IsNullOrEmpty(description))
            {
                // Text already on the line is kept, and the new description follows it after a
                // line break.
                if (line.Description.Length > 0)
                {
                    line.Description += Environment.NewLine;
                }

                line.Description += description;
            }

            // Name, account number and reference are assigned whatever the line held before; a
            // missing EndToEndId yields null.
            line.BankAccountName = GetDebtorOrCreditorPartyName(relatedPartyElement, creditOrDebitToken, xmlns);

            line.BankAccountNumber = GetDebtorOrCreditorPartyAccountNumber(relatedPartyElement, creditOrDebitToken, xmlns, currentStatementIndex, currentEntryIndex);

            line.TransactionReference = txDetails[0].SafeGetElement(xmlns + "Refs")
                .SafeGetElement(xmlns + "EndToEndId")
                .GetValue();
        }
    }

    protected override string GetPaymentInformationId(XElement firstEntryDetailsElement, XNamespace xmlns)
    {
        // Lanschot sometimes sends a unique entry transaction

        var paymentInformationId = string.Empty;

        var txDetails = firstEntryDetailsElement.SafeGetElements(xmlns + "TxDtls").ToList();

        if (txDetails.Count == 1)
        {
            // With one transaction the id comes only from its Refs/PmtInfId, which gives null when
            // absent instead of falling back to the base lookup.
            paymentInformationId = txDetails[0].SafeGetElement(xmlns + "Refs")
                .SafeGetElement(xmlns + "PmtInfId")
                .GetValue();
        }
        else
        {
            // extract global payment information element
            paymentInformationId = base.GetPaymentInformationId(firstEntryDetailsElement, xmlns);
        }

        return paymentInformationId;
    }
}
