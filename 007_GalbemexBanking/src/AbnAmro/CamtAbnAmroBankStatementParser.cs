using System.Linq;
using System.Xml.Linq;

using Galbemex.Banking.BankStatements;
using Galbemex.Banking.ExtensionMethods;

namespace Galbemex.Banking.AbnAmro
{
  /// <summary>
  /// Provides methods for parsing CAMT053 bank statements from ABN AMRO formatted files.
  /// </summary>
  /// <seealso cref="CamtBankStatementParserBase"/>
  sealed internal class CamtAbnAmroBankStatementParser : CamtBankStatementParserBase
  {
    // Public API

    /// <summary>
    /// Initializes a new instance of the <see cref="CamtAbnAmroBankStatementParser"/> class.
    /// </summary>
    public CamtAbnAmroBankStatementParser()
      : base()
    {// empty
    }


    // Protected API

    /// <summary>
    /// Method for driving custom processing during batch entry parsing.
    /// </summary>
    /// <param name="entryElement">The element representing the single entry being parsed.</param>
    /// <param name="xmlns">The XML namespace from the CAMT file.</param>
    /// <param name="line">The bank statement line that was built during parsing.</param>
    /// <param name="currentStatementIndex">The index of the current statement under parsing.</param>
    /// <param name="currentEntryIndex">The index of the current entry under parsing.</param>
    protected override void DoCustomBatchProcessing(XElement entryElement, XNamespace xmlns, BankStatementLine line, int currentStatementIndex, int currentEntryIndex)
    {
      // ABN AMRO has its own way for handling the line description. In case the description is not set, ensure the line has description and it's not empty
      if (line.Description.Length == 0)
      {
        // Runs only when the shared parsing left the description empty, so a description already
        // found is never replaced.
        SetAdditionalEntryInformationAsLineDescription(entryElement, xmlns, line);
      }
    }

    /// <summary>
    /// Method for driving custom processing during non-batch entry parsing.
    /// </summary>
    /// <param name="entryElement">The element representing the single entry being parsed.</param>
    /// <param name="xmlns">The XML namespace from the CAMT file.</param>
    /// <param name="line">The bank statement line that was built during parsing.</param>
    /// <param name="currentStatementIndex">The index of the current statement under parsing.</param>
    /// <param name="currentEntryIndex">The index of the current entry under parsing.</param>
    protected override void DoCustomNonBatchProcessing(XElement entryElement, XNamespace xmlns, BankStatementLine line, int currentStatementIndex, int currentEntryIndex)
    {
      // ABN AMRO has its own way for handling the line description. In case the description is not set, ensure the line has description and it's not empty
      if (line.Description.Length == 0)
      {
        // Same fallback as for batch entries, so both entry kinds end up with AddtlNtryInf text
        // when no other description was found.
        SetAdditionalEntryInformationAsLineDescription(entryElement, xmlns, line);
      }
    }


    // Private helper methods

    /// <summary>
    /// Method for setting the line description using the <c>AddtlNtryInf</c> element content.
    /// </summary>
    /// <param name="entryElement"></param>
    /// <param name="xmlns"></param>
    /// <param name="line"></param>
    private static void SetAdditionalEntryInformationAsLineDescription(XElement entryElement, XNamespace xmlns, BankStatementLine line)
    {
      // Find the <AddtlNtryInf> element and store the description
      string description = entryElement.SafeGetElement(xmlns + "AddtlNtryInf").GetValue();

      // This overwrites the line description, possibly with empty text when AddtlNtryInf is
      // absent.
      line.Description = description;
    }

    /// <summary>
    /// Method for getting the ID of the payment information for the current TX entry (see  ISO 20022 Message Definition Report Part 1.).
    /// </summary>
    /// <remarks>
    /// EREF (End-to-end reference number, CAMT element <tt>EndToEndId</tt>) is sometimes "NOTPROVIDED", so use payment information ID (CAMT element <tt>PmtInfId</tt>).
    /// </remarks>
    /// <param name="firstEntryDetailsElement">The first &lt;EntryDetails.</param>
    /// <param name="xmlns">The CAMT file XML namespace.</param>
    /// <returns>Identifier for the payment information of the current TX entry.</returns>
    protected override string GetPaymentInformationId(XElement firstEntryDetailsElement, XNamespace xmlns)
    {
      string paymentInformationId = string.Empty;

      // Materialised to a list so the count check and first-item access enumerate the sequence
      // once.
      System.Collections.Generic.IList<XElement> transactionDetailsElements = firstEntryDetailsElement.SafeGetElements(xmlns + "TxDtls").ToList();
      // Only the first transaction's PmtInfId is used, even when the entry holds several
      // transactions.
      if (transactionDetailsElements.Count > 0)
      {
        // An entry without Refs or PmtInfId yields whatever GetValue returns for a missing element
        // rather than throwing.
        paymentInformationId = transactionDetailsElements[0].SafeGetElement(xmlns + "Refs").SafeGetElement(xmlns + "PmtInfId").GetValue();
      }
      else
      {
        // Without any TxDtls the base class rules apply, so the result follows the generic CAMT
        // lookup.
        paymentInformationId = base.GetPaymentInformationId(firstEntryDetailsElement, xmlns);
      }
      return paymentInformationId;
    }
  }
}
