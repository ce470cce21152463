/*
 * Turns ISO 20022 CAMT bank-to-customer statement XML into BankStatement objects that hold
 * BankStatementLine entries. ParseFile opens a file and hands it to Parse. Parse loads the whole
 * text, finds the default namespace and the BkToCstmrStmt element, then walks each Stmt through
 * balance, account and entry parsing. Each Ntry becomes one of three things: one aggregated batch
 * line, one line per TxDtls, or one bare line, depending on the batch markers and on two detail
 * flags passed down through every call. Missing structure and unparseable values surface as
 * ParseException with one-based statement, balance or entry indexes, and protected virtual members
 * let subclasses change lookups and add per-line processing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Galbemex.Banking.BankStatements.StatementElements;
using Galbemex.Banking.ExtensionMethods;
using Galbemex.Banking.Properties;

namespace Galbemex.Banking.BankStatements
{
    /// <summary>
    /// Holds no fields, so each call to Parse works only on its arguments. Subclasses change
    /// behaviour by overriding the virtual balance selectors, element lookups, description
    /// builders, date parsers and the two DoCustom hooks.
    /// </summary>
    internal abstract class CamtBankStatementParserBase : IBankStatementParser
    {
        /// <summary>
        /// Parses the specified file containing CAMT-statements into a collection of bank statements.
        /// </summary>
        /// <param name="filename">The name of the file that should be parsed.</param>
        /// <param name="directDebitBatchDetails">
        /// Whether the bank statements that are parsed from the file contain direct debit batch details.
        /// </param>
        /// <param name="creditTransferBatchDetails">
        /// Whether the bank statements that are parsed from the file contain credit transfer batch details.
        /// </param>
        public IList<BankStatement> ParseFile(string filename, bool directDebitBatchDetails, bool creditTransferBatchDetails)
        {
            // Checked before File.OpenRead so that a null name is reported under this parameter's
            // name.
            if (filename == null) { throw new ArgumentNullException("filename"); }

            // The using block closes the file whether parsing returns or throws; the returned list
            // keeps no reference to the stream.
            using (FileStream stream = File.OpenRead(filename))
            {
                // Both flags pass through unchanged and only matter in AddEntryLine, where they
                // decide whether batch entries are expanded into their transactions.
                return this.Parse(stream, directDebitBatchDetails, creditTransferBatchDetails);
            }
        }

        /// <summary>
        /// Parses the specified Stream containing CAMT-statements into a collection of bank statements.
        /// </summary>
        /// <param name="file">The Stream that should be parsed.</param>
        /// <param name="directDebitBatchDetails">
        /// Whether the bank statements that are parsed from the Stream contain direct debit batch details.
        /// </param>
        /// <param name="creditTransferBatchDetails">
        /// Whether the bank statements that are parsed from the Stream contain credit transfer batch details.
        /// </param>
        public IList<BankStatement> Parse(Stream file, bool directDebitBatchDetails, bool creditTransferBatchDetails)
        {
            if (file == null) { throw new ArgumentNullException("file"); }

            // Disposing the StreamReader also disposes the stream passed in, so callers cannot
            // reuse that stream after this method returns.
            using (StreamReader sr = new StreamReader(file))
            {
                // The whole document is read into memory as one string before XML parsing starts.
                string content = sr.ReadToEnd();
                
                // Only XmlException and IOException are translated here; a ParseException thrown
                // by a helper passes through unchanged with its own statement-specific message.
                try
                {
                    // x:Document
                    XDocument document = XDocument.Parse(content);

                    // x:Document xmlns
                    XNamespace xmlns = GetXmlNamespace(document);

                    // x:BkToCstmrStmt
                    XElement root = GetDocumentRoot(document, xmlns);

                    // x:BkToCstmrStmt/x:Stmt
                    IList<XElement> statements = root.Elements(xmlns + "Stmt").ToList();
                    // A document with a BkToCstmrStmt but no direct Stmt children is rejected
                    // instead of producing an empty list.
                    if (statements.Count < 1)
                    {
                        throw new ParseException("Ongeldig afschriftbestand. Het afschriftbestand dient minstens één afschrift te bevatten.");
                    }

                    // The result can still be empty when every statement parses but none of them
                    // has entries.
                    return ParseStatements(statements, xmlns, directDebitBatchDetails, creditTransferBatchDetails);
                }
                catch (XmlException ex)
                {
                    // File is not a valid Xml file
                    throw new ParseException(ex.Message, ex);
                }
                catch (IOException ex)
                {
                    // Invalid stream for xml parsing
                    throw new ParseException(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Statements are processed in document order, and a ParseException from any one of them
        /// aborts the whole call, so no partial list is returned.
        /// </summary>
        private IList<BankStatement> ParseStatements(IList<XElement> statements, XNamespace xmlns, bool directDebitBatchDetails, bool creditTransferBatchDetails)
        {
            // Parse statements
            IList<BankStatement> bankStatements = new List<BankStatement>();
            for (int i = 0; i < statements.Count; i++)
            {
                // Correct, one-based statement index
                int currentStatementIndex = i + 1;

                // The one-based index is used only in error messages, so the second Stmt is
                // reported as statement 2 even if the first one was later dropped.
                BankStatement bankStatement = ParseBankStatement(statements[i], xmlns, currentStatementIndex, directDebitBatchDetails, creditTransferBatchDetails);

                // Statements that produced no lines are discarded; the file-level check only
                // requires at least one Stmt element, not one with entries.
                if (bankStatement.Lines.Count > 0)
                {
                    bankStatements.Add(bankStatement);
                }
            }

            return bankStatements;
        }

        /// <summary>
        /// Balances are parsed and the opening and closing balances resolved first, so a statement
        /// missing either fails before its account or entries are read.
        /// </summary>
        private BankStatement ParseBankStatement(XElement statementElement, XNamespace xmlns, int currentStatementIndex, bool directDebitBatchDetails, bool creditTransferBatchDetails)
        {
            // x:BkToCstmrStmt/x:Stmt/x:Bal
            IList<XElement> balanceElements = GetBalanceElements(statementElement, xmlns);

            // x:BkToCstmrStmt/x:Stmt/x:Bal/*
            IList<Balance> balances = GetBalances(balanceElements, xmlns, currentStatementIndex);

            // Resolved through the overridable SelectFirstOrDefaultOpeningBalance; a null result
            // becomes a ParseException naming this statement.
            Balance openingBalance = GetOpeningBalance(balances, currentStatementIndex);

            // A CLBD balance is required; its date later supplies both the statement date and the
            // year in the statement identifier.
            Balance closingBalance = GetClosingBalance(balances, currentStatementIndex);

            // x:BkToCstmrStmt/x:Stmt/x:Acct
            XElement accountElement = statementElement.Element(xmlns + "Acct") ?? throw new ParseException(string.Format(CultureInfo.CurrentCulture, "Ongeldig afschriftbestand. Het rekening element op afschrift {0} kon niet worden gevonden.", currentStatementIndex));

            // Builds the header from balances and account data; entry lines are appended
            // afterwards into the same object's Lines collection.
            BankStatement bankStatement = GetBankStatement(statementElement, xmlns, currentStatementIndex, balances, openingBalance, closingBalance, accountElement);

            // x:BkToCstmrStmt/x:Stmt/x:Ntry
            IList<XElement> entryElements = statementElement.Elements(xmlns + "Ntry").ToList();

            // If this statement has no statement lines, skip the statement lines parsing
            if (entryElements.Count > 0)
            {
                // Parse transactions
                AddLinesToBankStatement(bankStatement, entryElements, xmlns, currentStatementIndex, directDebitBatchDetails, creditTransferBatchDetails);
            }

            // Returned even when Lines is empty; ParseStatements decides whether to keep it.
            return bankStatement;
        }

        private BankStatement GetBankStatement(XElement statementElement, XNamespace xmlns, int currentStatementIndex, IList<Balance> balances, Balance openingBalance, Balance closingBalance, XElement accountElement)
        {
            // Start and end balances, the previous-statement date and the statement date come from
            // the opening and closing balances, and the currency is taken from the opening
            // balance's Ccy attribute.
            return new BankStatement()
            {
                BankStatementIdentifier = GetBankStatementIdentifier(statementElement, balances, xmlns, currentStatementIndex),
                StartBalance = openingBalance.Amount,
                EndBalance = closingBalance.Amount,
                Name = GetAccountName(accountElement, xmlns),
                PreviousBankStatementDate = openingBalance.Date,
                StatementCurrency = openingBalance.Currency,
                StatementDate = closingBalance.Date
            };
        }

        /// <summary>
        /// Entries are handled in document order, so each Ntry contributes one or more consecutive
        /// lines in the same order as the file.
        /// </summary>
        private void AddLinesToBankStatement(BankStatement bankStatement, IList<XElement> entryElements, XNamespace xmlns, int currentStatementIndex, bool directDebitBatchDetails, bool creditTransferBatchDetails)
        {
            for (int i = 0; i < entryElements.Count; i++)
            {
                // Correct, one-based line index
                int currentEntryIndex = i + 1;

                AddEntryLine(bankStatement, entryElements[i], xmlns, currentStatementIndex, currentEntryIndex, directDebitBatchDetails, creditTransferBatchDetails);
            }
        }

        /// <summary>
        /// Only the first NtryDtls of an entry is inspected for batch markers and transactions; any
        /// later NtryDtls siblings are not read.
        /// </summary>
        private void AddEntryLine(BankStatement bankStatement, XElement entryElement, XNamespace xmlns, int currentStatementIndex, int currentEntryIndex, bool directDebitBatchDetails, bool creditTransferBatchDetails)
        {
            // x:BkToCstmrStmt/x:Stmt/x:Ntry/x:NtryDtls
            XElement firstEntryDetailsElement = entryElement.SafeGetElements(xmlns + "NtryDtls").FirstOrDefault();
            
            // Both batch flags come from the same Btch element and differ only in the CdtDbtInd
            // value they accept, so a Btch without CdtDbtInd makes both true.
            bool isDirectDebitBatchEntry = GetIsDirectDebitBatchEntry(firstEntryDetailsElement, xmlns);

            bool isCreditTransferBatchEntry = GetIsCreditTransferBatchEntry(firstEntryDetailsElement, xmlns);

            // x:BkToCstmrStmt/x:Stmt/x:Ntry/x:BkTxCd/x:Prtry
            XElement proprietaryElement = GetEntryProprietaryElement(entryElement, xmlns, currentStatementIndex, currentEntryIndex);
            // Stays null when the entry's BkTxCd has no Prtry/Cd, and the aggregated batch line
            // then gets a null TransactionType.
            string transactionType = null;

            // x:BkToCstmrStmt/x:Stmt/x:Ntry/x:BkTxCd/x:Prtry/x:Cd
            if (proprietaryElement.SafeGetElement(xmlns + "Cd") != null)
            {
                transactionType = GetTransactionType(xmlns, proprietaryElement);
            }

            // BookgDt is optional; without it, no line of this entry gets a TransactionDate
            // assigned.
            var bookDateElement = entryElement.SafeGetElement(xmlns + "BookgDt");
            DateTime? bookDate = null;
            if (bookDateElement != null)
            {
                // Accepts Dt or DtTm inside BookgDt; a date that is present but cannot be parsed
                // aborts the whole parse.
                bookDate = GetBookDate(bookDateElement, xmlns, currentStatementIndex);
            }

            // x:BkToCstmrStmt/x:Stmt/x:Ntry/x:CdtDbtInd
            string lineIndicatorValue = GetLineAmountIndicatorElement(entryElement, xmlns, currentStatementIndex, currentEntryIndex).Value;
            
            // x:BkToCstmrStmt/x:Stmt/x:Ntry/x:Amt
            string lineAmountValue = GetLineAmountElement(entryElement, xmlns, currentStatementIndex, currentEntryIndex).Value;

            // x:BkToCstmrStmt/x:Stmt/x:Ntry/x:Amt
            decimal lineAmount = GetAmount(lineAmountValue, lineIndicatorValue, currentStatementIndex, currentEntryIndex);

            // An aggregated line is produced only for a batch kind the caller did not ask to
            // expand. For example, a Btch marked CRDT with directDebitBatchDetails false gives one
            // line, while the same batch with the flag true falls through to one line per
            // transaction.
            if ((isDirectDebitBatchEntry && !directDebitBatchDetails) || (isCreditTransferBatchEntry && !creditTransferBatchDetails))
            {
                // Create a single line for the batch with aggregated amount
                BankStatementLine line = new BankStatementLine();
                
                // The signed entry amount, which covers the whole batch.
                line.Amount = lineAmount;

                // Also sets line.BatchId as a side effect, to the PmtInfId or to an empty string.
                line.Description = GetBatchDescription(firstEntryDetailsElement, xmlns, line);

                // The hook runs before the date and transaction type are assigned, so any values
                // it sets for those two fields are overwritten below.
                DoCustomBatchProcessing(entryElement, xmlns, line, currentStatementIndex, currentEntryIndex);
                // Set the line date if the information can be retrieved
                if (bookDate.HasValue)
                    line.TransactionDate = bookDate.Value;

                // Set the transaction type if the information can be retrieved
                line.TransactionType = transactionType;

                bankStatement.Lines.Add(line);
            }
            else
            { 
                // Create a line for each transaction
                IList<XElement> transactionDetailsElements = firstEntryDetailsElement.SafeGetElements(xmlns + "TxDtls").ToList();
                
                // Used for plain entries and for batches the caller chose to expand; each TxDtls
                // under the first NtryDtls gives one line.
                foreach (XElement firstTransactionDetailsElement in transactionDetailsElements)
                {
                    var line = new BankStatementLine();

                    // x:BkToCstmrStmt/x:Stmt/x:Ntry/x:BkTxCd/x:Prtry, updated from NtryDtls if necessary
                    if (firstTransactionDetailsElement.SafeGetElement(xmlns + "BkTxCd").SafeGetElement(xmlns + "Prtry") != null)
                    {
                        // The reassignment persists into later iterations, so a TxDtls without its
                        // own Prtry uses the code of the nearest earlier TxDtls that had one, or
                        // else the entry-level code.
                        proprietaryElement = firstTransactionDetailsElement.SafeGetElement(xmlns + "BkTxCd").SafeGetElement(xmlns + "Prtry");
                    }

                    // x:BkToCstmrStmt/x:Stmt/x:Ntry/x:NtryDtls/x:TxDtls/x:RltdPties
                    XElement relatedPartyElement = firstTransactionDetailsElement.SafeGetElement(xmlns + "RltdPties");

                    // Reads the debtor for a CRDT entry and the creditor otherwise, because the
                    // counterparty of an incoming amount is the party that paid it.
                    line.BankAccountName = GetDebtorOrCreditorPartyName(relatedPartyElement, lineIndicatorValue, xmlns);
                    // Gives BankAccountNumber.Empty when there are no related parties or no
                    // matching account element, but throws when the account element exists with
                    // neither IBAN nor Othr/Id.
                    line.BankAccountNumber = GetDebtorOrCreditorPartyAccountNumber(relatedPartyElement, lineIndicatorValue, xmlns, currentStatementIndex, currentEntryIndex);

                    // x:BkToCstmrStmt/x:Stmt/x:Ntry/x:NtryDtls/x:TxDtls/x:AmtDtls/x:TxAmt
                    if (firstTransactionDetailsElement.SafeGetElement(xmlns + "AmtDtls").SafeGetElement(xmlns + "TxAmt") != null)
                    {

                        // Reads the Amt child of TxAmt, so the transaction's own amount replaces
                        // the entry total; a TxAmt without Amt throws.
                        string lineTransactionAmountValue = GetLineAmountElement(firstTransactionDetailsElement.SafeGetElement(xmlns + "AmtDtls").SafeGetElement(xmlns + "TxAmt"), xmlns, currentStatementIndex, currentEntryIndex).Value;                          
                        
                        // The sign still comes from the entry-level CdtDbtInd; for example "12,50"
                        // under a DBIT entry becomes -12.50.
                        line.Amount = GetAmount(lineTransactionAmountValue, lineIndicatorValue, currentStatementIndex, currentEntryIndex);
                    }
                    else
                    {
                        // The amount is not stored at transaction level, use the entry amount
                        line.Amount = lineAmount;
                    }
                    
                    // The BatchId is not stored at transaction level, but rather at entry details level
                    if (isDirectDebitBatchEntry || isCreditTransferBatchEntry)
                    {
                        // Each expanded batch line carries its batch's PmtInfId, so lines from one
                        // batch share the same BatchId.
                        line.BatchId = GetPaymentInformationId(firstEntryDetailsElement, xmlns);
                    }

                    // Also sets line.ReturnCode, to the RtrInf reason code or to an empty string.
                    line.Description = GetNonBatchDescription(firstTransactionDetailsElement, xmlns, line);

                    // x:BkToCstmrStmt/x:Stmt/x:Ntry/x:NtryDtls/x:TxDtls/x:Refs/x:EndToEndId
                    line.TransactionReference = firstTransactionDetailsElement.SafeGetElement(xmlns + "Refs").SafeGetElement(xmlns + "EndToEndId").GetValue();

                    // The address is built only when the counterparty's PstlAdr, found directly or
                    // under Pty, yields non-empty text; otherwise PostalAddress stays unset.
                    if (GetDebtorOrCreditorPartyPostalAddress(relatedPartyElement, lineIndicatorValue, xmlns))
                    {
                        line.PostalAddress = this.PopulatePostalAddress(relatedPartyElement, lineIndicatorValue, xmlns);
                    }

                    XElement relatedAgentElement = firstTransactionDetailsElement.SafeGetElement(xmlns + "RltdAgts");
                    // Uses the debtor agent for CRDT entries and the creditor agent otherwise,
                    // trying BIC before BICFI.
                    line.BIC = GetDebtorOrCreditorAgentBIC(relatedAgentElement, lineIndicatorValue, xmlns);

                    // Runs after counterparty, amount, description, reference, address and BIC are
                    // set, but before date, transaction type and additional information, which
                    // overwrite any values the hook gave those fields.
                    DoCustomNonBatchProcessing(entryElement, xmlns, line, currentStatementIndex, currentEntryIndex);

                    // Set the line date if the information can be retrieved
                    if (bookDate.HasValue)
                        line.TransactionDate = bookDate.Value;

                    // Set the transaction type if the information can be retrieved
                    if (proprietaryElement.SafeGetElement(xmlns + "Cd") != null)
                    {
                        // Read again for each line because proprietaryElement may have been
                        // replaced by this transaction's own Prtry.
                        line.TransactionType = GetTransactionType(xmlns, proprietaryElement);
                    }
                    // AddtlNtryInf sits at entry level, so every line of a multi-transaction entry
                    // gets the same text.
                    var additionalInformationElement = entryElement.SafeGetElement(xmlns + "AddtlNtryInf");
                    if (additionalInformationElement != null)
                    {
                        string additionalInformation = additionalInformationElement.Value;
                        // Empty text leaves AdditionalEntryInfo unset instead of assigning an
                        // empty string.
                        if (!string.IsNullOrEmpty(additionalInformation))
                        {
                            line.AdditionalEntryInfo = additionalInformation;
                        }
                    }

                    // Lines are appended in TxDtls order.
                    bankStatement.Lines.Add(line);
                }


                // Create a line for the entire entry if no transactions are available.
                if (transactionDetailsElements.Count == 0) {

                    // An entry whose first NtryDtls has no TxDtls, or that has no NtryDtls at all,
                    // still yields exactly one line carrying the entry amount.
                    var line = new BankStatementLine();

                    XElement firstTransactionDetailsElement = firstEntryDetailsElement.SafeGetElements(xmlns + "TxDtls").FirstOrDefault();
                    // x:BkToCstmrStmt/x:Stmt/x:Ntry/x:BkTxCd/x:Prtry, updated from NtryDtls if necessary
                    if (firstTransactionDetailsElement.SafeGetElement(xmlns + "BkTxCd").SafeGetElement(xmlns + "Prtry") != null) {
                        proprietaryElement = firstTransactionDetailsElement.SafeGetElement(xmlns + "BkTxCd").SafeGetElement(xmlns + "Prtry");
                    }
                    
                    line.Amount = lineAmount;
                    
                    // Set the line date if the information can be retrieved
                    if (bookDate.HasValue)
                        line.TransactionDate = bookDate.Value;

                    // Set the transaction type if the information can be retrieved
                    if (proprietaryElement.SafeGetElement(xmlns + "Cd") != null)
                    {
                        line.TransactionType = GetTransactionType(xmlns, proprietaryElement);
                    }

                    // No counterparty information is available for the entry
                    line.BankAccountName = "";
                    // Counterparty name, account number and description get empty values instead
                    // of being left unset.
                    line.BankAccountNumber = Galbemex.Banking.BankAccountNumber.Empty;
                    line.Description = "";

                    // As on the other paths, the hook runs first; the TransactionReference it
                    // might set is then replaced by an empty string.
                    DoCustomNonBatchProcessing(entryElement, xmlns, line, currentStatementIndex, currentEntryIndex);

                    line.TransactionReference = "";

                    bankStatement.Lines.Add(line);

                }

            }
        }

        /// <summary>
        /// Builds the Address from the same counterparty side the other party helpers select,
        /// scanning relatedPartyElement's descendants again for each field.
        /// </summary>
        private Address PopulatePostalAddress(XElement relatedPartyElement, string indicatorValue, XNamespace xmlns)
        {
            var address = new Address
            {
                Country = this.GetDebtorOrCreditorPartyCountry(relatedPartyElement, indicatorValue, xmlns),
                StreetName = this.GetDebtorOrCreditorPartyStreetName(relatedPartyElement, indicatorValue, xmlns),
                PostalCode = this.GetDebtorOrCreditorPartyPostalCode(relatedPartyElement, indicatorValue, xmlns),
                TownName = this.GetDebtorOrCreditorPartyTownName(relatedPartyElement, indicatorValue, xmlns)
            };
            List<string> additionalAddressLines = new List<string>();
            // The returned list is empty when relatedPartyElement is null or no AdrLine exists, so
            // the count check below is enough.
            additionalAddressLines = this.GetDebtorOrCreditorPartyAddress(relatedPartyElement, indicatorValue, xmlns);
            if (additionalAddressLines.Count > 0)
            {
                // Index j fills AddressLine j+1, and the switch has cases only for indexes 0 to 6,
                // so an eighth or later AdrLine is dropped. For example, three AdrLine elements
                // fill AddressLine1 to AddressLine3 and leave the rest unset.
                for (int j = 0; j < additionalAddressLines.Count; j++)
                    switch (j)
                    {
                        case 0:
                            address.AddressLine1 = additionalAddressLines[0];
                            break;
                        case 1:
                            address.AddressLine2 = additionalAddressLines[1];
                            break;
                        case 2:
                            address.AddressLine3 = additionalAddressLines[2];
                            break;
                        case 3:
                            address.AddressLine4 = additionalAddressLines[3];
                            break;
                        case 4:
                            address.AddressLine5 = additionalAddressLines[4];
                            break;
                        case 5:
                            address.AddressLine6 = additionalAddressLines[5];
                            break;
                        case 6:
                            address.AddressLine7 = additionalAddressLines[6];
                            break;
                    }
            }
            return address;
        }

        /// <summary>
        /// Empty extension point called once per non-batch line, including the bare line of an
        /// entry without TxDtls; overrides receive the whole Ntry element and can copy extra data
        /// into the line.
        /// </summary>
        protected virtual void DoCustomNonBatchProcessing(XElement entryElement, XNamespace xmlns, BankStatementLine line, int currentStatementIndex, int currentEntryIndex)
        {
        }

        /// <summary>
        /// Empty extension point called once per aggregated batch line, after its amount, batch
        /// description and BatchId are set.
        /// </summary>
        protected virtual void DoCustomBatchProcessing(XElement entryElement, XNamespace xmlns, BankStatementLine line, int currentStatementIndex, int currentEntryIndex)
        {
        }

        /// <summary>
        /// Retrieves the account name.
        /// </summary>
        protected virtual string GetAccountName(XElement accountElement, XNamespace xmlns)
        {
            // The owner's name under Ownr/Nm takes precedence over Acct/Nm.
            string value = accountElement.SafeGetElement(xmlns + "Ownr").SafeGetElement(xmlns + "Nm").GetValue();

            if (!string.IsNullOrEmpty(value))
            {
                return value;
            }

            // Fallback used when the owner name is missing or empty.
            return accountElement.SafeGetElement(xmlns + "Nm").GetValue();
        }

        /// <summary>
        /// Only direct Bal children count; at least one is required here, and whether the needed
        /// balance codes exist is checked later.
        /// </summary>
        private static IList<XElement> GetBalanceElements(XElement statementElement, XNamespace xmlns)
        {
            // x:BkToCstmrStmt/x:Stmt/x:Bal
            List<XElement> balanceElements = statementElement.Elements(xmlns + "Bal").ToList();
            if (balanceElements.Count < 1)
            {
                throw new ParseException("Ongeldig afschriftbestand. Deze dient minstens één balans te bevatten.");
            }

            return balanceElements;
        }

        /// <summary>
        /// Every Bal must be complete, with code, amount, indicator, date and currency, even a
        /// balance whose code is never selected, because each one is fully parsed here.
        /// </summary>
        private IList<Balance> GetBalances(IList<XElement> balanceElements, XNamespace xmlns, int currentStatementIndex)
        {
            IList<Balance> balances = new List<Balance>();

            for (int i = 0; i < balanceElements.Count; i++)
            {
                // Correct, one-based balance index
                int currentBalanceIndex = i + 1;

                // The one-based balance index appears in error messages next to the statement
                // index.
                var balance = GetBalance(balanceElements[i], xmlns, currentStatementIndex, currentBalanceIndex);

                balances.Add(balance);
            }

            return balances;
        }

        /// <summary>
        /// Looks up all five required parts of one Bal before converting any of them, so a missing
        /// element is reported before a malformed value.
        /// </summary>
        private Balance GetBalance(XElement balanceElement, XNamespace xmlns, int currentStatementIndex, int currentBalanceIndex)
        {
            Balance balance = new Balance();

            // x:BkToCstmrStmt/x:Stmt/x:Bal/x:Tp/x:CdOrPrtry/x:Cd
            var codeElement = GetBalanceCodeElement(balanceElement, xmlns, currentStatementIndex, currentBalanceIndex);

            // x:BkToCstmrStmt/x:Stmt/x:Bal/x:Amt
            XElement amountElement = GetBalanceAmountElement(balanceElement, xmlns, currentStatementIndex, currentBalanceIndex);

            // x:BkToCstmrStmt/x:Stmt/x:Bal/x:CdtDbtInd
            XElement amountIndicatorElement = GetBalanceAmountIndicatorElement(balanceElement, xmlns, currentStatementIndex, currentBalanceIndex);

            // x:BkToCstmrStmt/x:Stmt/x:Bal/x:Dt/x:Dt
            XElement dateElement = GetBalanceDateElement(balanceElement, xmlns, currentStatementIndex, currentBalanceIndex);

            // x:BkToCstmrStmt/x:Stmt/x:Bal/x:Amt/@Ccy
            XAttribute currencyAttribute = GetBalanceAmountCurrencyCodeAttribute(currentStatementIndex, currentBalanceIndex, amountElement);

            // Uppercasing lets the selectors compare exactly against CLBD, PRCD and OPBD, so a
            // lowercase code in the file still matches.
            balance.Code = codeElement.Value.ToUpperInvariant();

            string amount = amountElement.Value;
            string indicator = amountIndicatorElement.Value;

            // CRDT keeps the amount positive and DBIT negates it.
            balance.Amount = GetBalanceAmount(amount, indicator, currentStatementIndex, currentBalanceIndex);
            // Goes through the overridable GetBalanceDate, which by default accepts only
            // yyyy-MM-dd.
            balance.Date = GetBalanceDate(dateElement, xmlns, currentStatementIndex, currentBalanceIndex);
            // The Ccy attribute text is stored as written.
            balance.Currency = currencyAttribute.Value;
            return balance;
        }

        /// <summary>
        /// Wraps the overridable selector so that a missing closing balance becomes a
        /// ParseException naming the statement.
        /// </summary>
        private Balance GetClosingBalance(IList<Balance> balances, int currentStatementIndex)
        {
            // x:BkToCstmrStmt/x:Stmt/x:Bal/x:Tp/x:CdOrPrtry/x:Cd[text() = 'CLBD']
            Balance closingBalance = this.SelectFirstOrDefaultClosingBalance(balances);
            if (closingBalance == null)
            {
                throw new ParseException(string.Format(CultureInfo.CurrentCulture, "Ongeldig afschriftbestand. De eindbalans op afschrift {0} kon niet worden gevonden.", currentStatementIndex));
            }

            return closingBalance;
        }

        /// <summary>
        /// Returns the first balance coded CLBD in document order; subclasses can override to
        /// accept other codes.
        /// </summary>
        protected virtual Balance SelectFirstOrDefaultClosingBalance(IList<Balance> balances)
        {
            return balances.Where(d => d.Code == "CLBD").FirstOrDefault();
        }

        private Balance GetOpeningBalance(IList<Balance> balances, int currentStatementIndex)
        {
            Balance openingBalance = this.SelectFirstOrDefaultOpeningBalance(balances);

            if (openingBalance == null)
            {
                throw new ParseException(string.Format(CultureInfo.CurrentCulture, "Ongeldig afschriftbestand. De beginbalans op afschrift {0} kon niet worden gevonden.", currentStatementIndex));
            }

            return openingBalance;
        }

        /// <summary>
        /// PRCD is preferred over OPBD even when OPBD comes first; balances coded OPBD, PRCD and
        /// CLBD in that order yield the PRCD balance as the opening balance.
        /// </summary>
        protected virtual Balance SelectFirstOrDefaultOpeningBalance(IList<Balance> balances)
        {
            Balance openingBalance = balances.Where(d => d.Code == "PRCD").FirstOrDefault();

            if (openingBalance == null)
            {
                openingBalance = balances.Where(d => d.Code == "OPBD").FirstOrDefault();
            }

            return openingBalance;
        }

        /// <summary>
        /// Combines the closing balance's year, the optional electronic sequence number and the
        /// account number into the statement identifier.
        /// </summary>
        private BankStatementIdentifier GetBankStatementIdentifier(XElement statementElement, IList<Balance> balances, XNamespace xmlns, int currentStatementIndex)
        {
            // Throws when neither an IBAN nor Othr/Id exists under Acct/Id.
            BankAccountNumber ibanNumber = new BankAccountNumber(GetBankStatementIdentifierBankAccountNumber(statementElement, xmlns, currentStatementIndex).Value);

            var sequenceNumberElement = GetSequenceNumberElement(statementElement, xmlns);
            int? referenceNumber = null;
            // Without ElctrncSeqNb the reference number stays null rather than zero.
            if (sequenceNumberElement != null)
            {
                referenceNumber = GetReferenceNumber(sequenceNumberElement, currentStatementIndex);
            }

            // Looks up the CLBD balance again through GetClosingBalance and uses only its year; a
            // closing date in year Y gives Y.
            return new BankStatementIdentifier(GetClosingBalance(balances, currentStatementIndex).Date.Year, referenceNumber, ibanNumber);
        }

        /// <summary>
        /// Overridable so subclasses can read the sequence number elsewhere; a null result leaves
        /// the reference number null.
        /// </summary>
        protected virtual XElement GetSequenceNumberElement(XElement statementElement, XNamespace xmlns)
        {
            // x:BkToCstmrStmt/x:Stmt/x:ElctrncSeqNb
            return statementElement.SafeGetElement(xmlns + "ElctrncSeqNb");
        }

        /// <summary>
        /// An IBAN under Acct/Id is preferred, and Othr/Id is the fallback for accounts identified
        /// otherwise.
        /// </summary>
        protected virtual XElement GetBankStatementIdentifierBankAccountNumber(XElement statementElement, XNamespace xmlns, int currentStatementIndex)
        {
            // x:BkToCstmrStmt/x:Stmt/x:Acct/x:Id/IBAN
            XElement bankAccountElement = statementElement.SafeGetElement(xmlns + "Acct")
                                                            .SafeGetElement(xmlns + "Id")
                                                            .SafeGetElement(xmlns + "IBAN");
            // x:BkToCstmrStmt/x:Stmt/x:Acct/x:Id/x:Othr/x:Id
            if (bankAccountElement == null)
            {
                bankAccountElement = statementElement.SafeGetElement(xmlns + "Acct")
                                                    .SafeGetElement(xmlns + "Id")
                                                    .SafeGetElement(xmlns + "Othr")
                                                    .SafeGetElement(xmlns + "Id");
            }

            if (bankAccountElement == null)
            {
                throw new ParseException(string.Format(CultureInfo.CurrentCulture, "Ongeldig afschriftbestand. Het bankrekeningnummer op afschrift {0} kon niet worden gevonden.", currentStatementIndex));
            }

            return bankAccountElement;
        }

        private static XNamespace GetXmlNamespace(XDocument document)
        {
            // Only a default namespace declaration on the root counts; a document that binds its
            // namespace only through a prefix has no plain xmlns attribute and is rejected here.
            XAttribute xmlnsAttribute = document.Root.Attribute((XName)"xmlns") ?? throw new ParseException("Ongeldig afschriftbestand. Xmlns kan niet worden gevonden.");
            // The implicit string conversion to XNamespace lets every later lookup be written as
            // xmlns + "LocalName".
            return xmlnsAttribute.Value;
        }

        private static XElement GetDocumentRoot(XDocument document, XNamespace xmlns)
        {
            // BkToCstmrStmt must be a direct child of the root in the same namespace.
            return document.Root.Element(xmlns + "BkToCstmrStmt") ?? throw new ParseException("Ongeldig afschriftbestand. Berichten root element kan niet worden gevonden.");
        }

        private static XElement GetEntryProprietaryElement(XElement entryElement, XNamespace xmlns, int currentStatementIndex, int currentEntryIndex)
        {
            // BkTxCd is mandatory on every entry, while its Prtry child is optional.
            XElement bankTransactionCodeElement = entryElement.Element(xmlns + "BkTxCd") ?? throw new ParseException(string.Format(CultureInfo.CurrentCulture, "Ongeldig afschriftbestand. De transactie code van regel {0} op afschrift {1} kon niet worden gevonden.", currentEntryIndex, currentStatementIndex));
            return bankTransactionCodeElement.SafeGetElement(xmlns + "Prtry");
        }

        /// <summary>
        /// Protected static so subclasses can read an entry's credit or debit indicator in their
        /// hooks.
        /// </summary>
        protected static XElement GetLineAmountIndicatorElement(XElement entryElement, XNamespace xmlns, int currentStatementIndex, int currentEntryIndex)
        {
            return entryElement.Element(xmlns + "CdtDbtInd") ?? throw new ParseException(string.Format(CultureInfo.CurrentCulture, "Ongeldig afschriftbestand. De saldo indicator van regel {0} op afschrift {1} kon niet worden gevonden.", currentEntryIndex, currentStatementIndex));
        }

        /// <summary>
        /// Used both for Ntry/Amt and for TxDtls/AmtDtls/TxAmt/Amt, so errors from either location
        /// carry the same message.
        /// </summary>
        private static XElement GetLineAmountElement(XElement entryElement, XNamespace xmlns, int currentStatementIndex, int currentEntryIndex)
        {
            return entryElement.Element(xmlns + "Amt") ?? throw new ParseException(string.Format(CultureInfo.CurrentCulture, "Ongeldig afschriftbestand. Het saldo van regel {0} op afschrift {1} kon niet worden gevonden.", currentEntryIndex, currentStatementIndex));
        }

        private static XAttribute GetBalanceAmountCurrencyCodeAttribute(int currentStatementIndex, int currentBalanceIndex, XElement amountElement)
        {
            // Looked up without a namespace, matching how the Ccy attribute appears unqualified on
            // Amt.
            return amountElement.Attribute((XName)"Ccy") ?? throw new ParseException(string.Format(CultureInfo.CurrentCulture, "Ongeldig afschriftbestand. De valutacode van balans {0} op afschrift {1} kon niet worden gevonden.", currentBalanceIndex, currentStatementIndex));
        }

        /// <summary>
        /// Only the Dt/Dt form is accepted for balances; a balance dated with Dt/DtTm fails here.
        /// </summary>
        private static XElement GetBalanceDateElement(XElement balanceElement, XNamespace xmlns, int currentStatementIndex, int currentBalanceIndex)
        {
            // x:BkToCstmrStmt/x:Stmt/x:Bal/x:Dt/x:Dt
            return balanceElement.SafeGetElement(xmlns + "Dt").SafeGetElement(xmlns + "Dt") ?? throw new ParseException(string.Format(CultureInfo.CurrentCulture, "Ongeldig afschriftbestand. De datum van balans {0} op afschrift {1} kon niet worden gevonden.", currentBalanceIndex, currentStatementIndex));
        }

        private static XElement GetBalanceAmountIndicatorElement(XElement balanceElement, XNamespace xmlns, int currentStatementIndex, int currentBalanceIndex)
        {
            return balanceElement.Element(xmlns + "CdtDbtInd") ?? throw new ParseException(string.Format(CultureInfo.CurrentCulture, "Ongeldig afschriftbestand. De saldo indicator van balans {0} op afschrift {1} kon niet worden gevonden.", currentBalanceIndex, currentStatementIndex));
        }

        private static XElement GetBalanceAmountElement(XElement balanceElement, XNamespace xmlns, int currentStatementIndex, int currentBalanceIndex)
        {
            return balanceElement.Element(xmlns + "Amt") ?? throw new ParseException(string.Format(CultureInfo.CurrentCulture, "Ongeldig afschriftbestand. Het saldo van balans {0} op afschrift {1} kon niet worden gevonden.", currentBalanceIndex, currentStatementIndex));
        }

        /// <summary>
        /// Only a coded type under Tp/CdOrPrtry/Cd is accepted; a balance typed with a proprietary
        /// value instead makes the parse fail.
        /// </summary>
        private static XElement GetBalanceCodeElement(XElement balanceElement, XNamespace xmlns, int currentStatementIndex, int currentBalanceIndex)
        {
            return balanceElement.SafeGetElement(xmlns + "Tp")
                                .SafeGetElement(xmlns + "CdOrPrtry")
                                .SafeGetElement(xmlns + "Cd") ?? throw new ParseException(string.Format(CultureInfo.CurrentCulture, "Ongeldig afschriftbestand. De code van balans {0} op afschrift {1} kon niet worden gevonden.", currentBalanceIndex, currentStatementIndex));
        }

        /// <summary>
        /// Looks only at the first descendant of NtryDtls, which in document order is its first
        /// child element, and requires it to be Btch in the statement namespace.
        /// </summary>
        private bool GetIsDirectDebitBatchEntry(XElement firstEntryDetailsElement, XNamespace xmlns)
        {
            // x:BkToCstmrStmt/x:Stmt/x:Ntry/x:NtryDtls/x:Btch/x:CdtDbtInd
            if (firstEntryDetailsElement == null)
            {
                // Entries without NtryDtls are never treated as batches.
                return false;
            }

            // Materialised so that emptiness can be checked and the first element indexed.
            XElement[] descendants = firstEntryDetailsElement.Descendants().ToArray();
            if (descendants.Length == 0)
            {
                return false;
            }

            XElement btchElement = descendants[0];

            bool result = btchElement.Name.Namespace == xmlns && btchElement.Name.LocalName == "Btch";
            if (result)
            {
                var cdtDbtIndElement = btchElement.SafeGetElement(xmlns + "CdtDbtInd");
                if (cdtDbtIndElement != null)
                {
                    // Exact comparison, so only "CRDT" keeps the result true; a Btch without
                    // CdtDbtInd keeps the result true as well.
                    result = cdtDbtIndElement.GetValue() == "CRDT";
                }
            }

            return result;
        }

        /// <summary>
        /// Same check as the direct-debit one but accepting "DBIT", so a Btch lacking CdtDbtInd
        /// makes both checks true.
        /// </summary>
        private bool GetIsCreditTransferBatchEntry(XElement firstEntryDetailsElement, XNamespace xmlns)
        {
            // x:BkToCstmrStmt/x:Stmt/x:Ntry/x:NtryDtls/x:Btch/x:CdtDbtInd
            if (firstEntryDetailsElement == null)
            {
                return false;
            }

            XElement[] descendants = firstEntryDetailsElement.Descendants().ToArray();
            if (descendants.Length == 0)
            {
                return false;
            }

            XElement btchElement = descendants[0];

            bool result = btchElement.Name.Namespace == xmlns && btchElement.Name.LocalName == "Btch";
            if (result)
            {
                var cdtDbtIndElement = btchElement.SafeGetElement(xmlns + "CdtDbtInd");
                if (cdtDbtIndElement != null)
                {
                    result = cdtDbtIndElement.GetValue() == "DBIT";
                }
            }

            return result;
        }

        /// <summary>
        /// Builds "returncode: remittance", then the mandate id on its own line, using only the
        /// parts present. A return code AC04, unstructured text "Invoice 12" and mandate "M-1" give
        /// "AC04: Invoice 12", a newline, then "M-1"; with only a mandate the result is just "M-1".
        /// </summary>
        private string GetNonBatchDescription(XElement firstTransactionDetailsElement, XNamespace xmlns, BankStatementLine line)
        {
            StringBuilder description = new StringBuilder();

            // Reset first so ReturnCode is empty rather than null when no RtrInf reason is
            // present.
            line.ReturnCode = string.Empty; 
            
            string remittanceInformation = GetRemittanceInformation(firstTransactionDetailsElement, xmlns);

            string returnCode = firstTransactionDetailsElement.SafeGetElement(xmlns + "RtrInf").SafeGetElement(xmlns + "Rsn").SafeGetElement(xmlns + "Cd").GetValue();

            string mandateId = firstTransactionDetailsElement.SafeGetElement(xmlns + "Refs").SafeGetElement(xmlns + "MndtId").GetValue();
            if (!string.IsNullOrEmpty(returnCode))
            {
                description.Append(returnCode);
                line.ReturnCode = returnCode;
            }

            if (!string.IsNullOrEmpty(remittanceInformation))
            {
                if (description.Length > 0)
                {
                    // The separator is only added between a return code and remittance text, never
                    // at the start.
                    description.Append(": ");
                }
                description.Append(remittanceInformation);
            }

            if (!string.IsNullOrEmpty(mandateId))
            {
                // Puts the mandate on a new line only if something precedes it.
                EnsureNewLine(description);
                description.Append(mandateId);
            }

            // TrimEnd removes trailing whitespace, including a trailing newline.
            return description.ToString().TrimEnd();
        }

        /// <summary>
        /// Produces "PmtInfId/NbOfTxs", for example "PAY-7/15", or just the id when no count is
        /// given; without an id the description is empty even if a count exists.
        /// </summary>
        protected virtual string GetBatchDescription(XElement firstEntryDetailsElement, XNamespace xmlns, BankStatementLine line)
        {
            StringBuilder description = new StringBuilder();

            string paymentInformationId = GetPaymentInformationId(firstEntryDetailsElement, xmlns);

            string numberOfTransactions = firstEntryDetailsElement.SafeGetElement(xmlns + "Btch").SafeGetElement(xmlns + "NbOfTxs").GetValue();

            // Reset so BatchId is empty rather than null when no PmtInfId exists.
            line.BatchId = string.Empty;
            if (!string.IsNullOrEmpty(paymentInformationId))
            {
                line.BatchId = paymentInformationId;
                description.Append(paymentInformationId);
                if (!string.IsNullOrEmpty(numberOfTransactions))
                {
                    description.Append('/');
                    description.Append(numberOfTransactions);
                }
            }

            return description.ToString().TrimEnd();
        }     

        /// <summary>
        /// Reads Btch/PmtInfId from the first NtryDtls; overridable so subclasses can take the
        /// batch id from another element.
        /// </summary>
        protected virtual string GetPaymentInformationId(XElement firstEntryDetailsElement, XNamespace xmlns)
        {
            return firstEntryDetailsElement.SafeGetElement(xmlns + "Btch").SafeGetElement(xmlns + "PmtInfId").GetValue();
        }

        /// <summary>
        /// Appends Environment.NewLine only to a non-empty builder, so text never starts with a
        /// line break.
        /// </summary>
        protected static void EnsureNewLine(StringBuilder sb)
        {
            if (sb.Length > 0)
            {
                sb.AppendLine();
            }
        }

        /// <summary>
        /// Unstructured Ustrd text wins; otherwise the structured creditor reference under
        /// Strd/CdtrRefInf/Ref is returned.
        /// </summary>
        protected virtual string GetRemittanceInformation(XElement firstTransactionDetailsElement, XNamespace xmlns)
        {
            string value = firstTransactionDetailsElement.SafeGetElement(xmlns + "RmtInf").SafeGetElement(xmlns + "Ustrd").GetValue();
            if (!string.IsNullOrEmpty(value))
            {
                return value;
            }
            
            return firstTransactionDetailsElement.SafeGetElement(xmlns + "RmtInf").SafeGetElement(xmlns + "Strd").SafeGetElement(xmlns + "CdtrRefInf").SafeGetElement(xmlns + "Ref").GetValue();
        }

        /// <summary>
        /// CRDT selects DbtrAcct and any other indicator CdtrAcct; the first matching element
        /// anywhere below RltdPties is used.
        /// </summary>
        protected BankAccountNumber GetDebtorOrCreditorPartyAccountNumber(XElement relatedPartyElement, string indicatorValue, XNamespace xmlns, int currentStatementIndex, int currentEntryIndex)
        {
            if (relatedPartyElement == null)
            {
                return BankAccountNumber.Empty;
            }

            List<XElement> descendants = relatedPartyElement.Descendants().ToList();
            // The comparison is case-sensitive, whereas GetAmount uppercases the indicator before
            // comparing.
            string partyname = indicatorValue == "CRDT" ? "DbtrAcct" : "CdtrAcct";
            // Searching all descendants rather than direct children also finds account elements
            // nested deeper under RltdPties.
            XElement party = descendants.Where(d => d.Name.Namespace == xmlns && d.Name.LocalName == partyname).Select(e => e).FirstOrDefault();

            if (party == null)
            {
                return BankAccountNumber.Empty;
            }

            return new BankAccountNumber(GetLineBankAccountNumberElement(xmlns, currentStatementIndex, currentEntryIndex, party).Value);
        }

        /// <summary>
        /// Tries the IBAN first, then Othr/Id; an account element with neither counts as a
        /// structural error for this entry.
        /// </summary>
        private static XElement GetLineBankAccountNumberElement(XNamespace xmlns, int currentStatementIndex, int currentEntryIndex, XElement party)
        {
            // x:BkToCstmrStmt/x:Stmt/x:Ntry/x:NtryDtls/x:TxDtls/x:RltdPties/x:DbtrAcct/x:Id/x:IBAN
            XElement bankAccount = party.SafeGetElement(xmlns + "Id").SafeGetElement(xmlns + "IBAN");
            if (bankAccount != null)
            {
                return bankAccount;
            }

            // x:BkToCstmrStmt/x:Stmt/x:Ntry/x:NtryDtls/x:TxDtls/x:RltdPties/x:DbtrAcct/x:Id/x:Othr/x:Id
            XElement bankAccountother = party.SafeGetElement(xmlns + "Id")
                                                   .SafeGetElement(xmlns + "Othr")
                                                   .SafeGetElement(xmlns + "Id");
            if (bankAccountother != null)
            {
                return bankAccountother;
            }

            throw new ParseException(string.Format(CultureInfo.CurrentCulture, "Ongeldig afschriftbestand. Het bankrekeningnummer van de tegenpartij op regel {0} op afschrift {1} kon niet worden gevonden.", currentEntryIndex, currentStatementIndex));
        }

        /// <summary>
        /// The name comes from the party's Nm first, then from Pty/Nm.
        /// </summary>
        protected string GetDebtorOrCreditorPartyName(XElement relatedPartyElement, string indicatorValue, XNamespace xmlns)
        {
            if (relatedPartyElement == null)
            {
                return string.Empty;
            }

            List<XElement> descendants = relatedPartyElement.Descendants().ToList();
            // Same side rule as the account lookup: debtor for CRDT, creditor otherwise.
            string partyname = indicatorValue == "CRDT" ? "Dbtr" : "Cdtr";
            XElement party = descendants.Where(d => d.Name.Namespace == xmlns && d.Name.LocalName == partyname).Select(e => e).FirstOrDefault();

            string value = party.SafeGetElement(xmlns + "Nm").GetValue();
            if (!string.IsNullOrEmpty(value))
            {
                return value;
            }
            
            return party.SafeGetElement(xmlns + "Pty").SafeGetElement(xmlns + "Nm").GetValue();
        }

        /// <summary>
        /// Country, street, postal code and town helpers share the same party selection and differ
        /// only in which PstlAdr child they read.
        /// </summary>
        protected string GetDebtorOrCreditorPartyCountry(XElement relatedPartyElement, string indicatorValue, XNamespace xmlns)
        { 
            if (relatedPartyElement == null)
            {
                return string.Empty;
            }

            List<XElement> descendants = relatedPartyElement.Descendants().ToList();
            string partyname = indicatorValue == "CRDT" ? "Dbtr" : "Cdtr";
            XElement party = descendants.Where(d => d.Name.Namespace == xmlns && d.Name.LocalName == partyname).Select(e => e).FirstOrDefault();
            // x:BkToCstmrStmt/x:Stmt/x:Ntry/x:NtryDtls/x:TxDtls/x:RltdPties/x:Cdtr/x:PstlAdr/x:Ctry
            // x:camt.053.001.02.portable/x:BkToCstmrStmt/x:Stmt/x:Ntry/x:NtryDtls/x:TxDtls/x:RltdPties/x:Cdtr/x:Pty/x:PstlAdr/x:Ctry
            return this.GetPostalAddress(party, xmlns).SafeGetElement(xmlns + "Ctry").GetValue();
        }

        protected string GetDebtorOrCreditorPartyStreetName(XElement relatedPartyElement, string indicatorValue, XNamespace xmlns)
        {
            if (relatedPartyElement == null)
            {
                return string.Empty;
            }

            List<XElement> descendants = relatedPartyElement.Descendants().ToList();
            string partyname = indicatorValue == "CRDT" ? "Dbtr" : "Cdtr";
            XElement party = descendants.Where(d => d.Name.Namespace == xmlns && d.Name.LocalName == partyname).Select(e => e).FirstOrDefault();
            // x:BkToCstmrStmt/x:Stmt/x:Ntry/x:NtryDtls/x:TxDtls/x:RltdPties/x:Cdtr/x:PstlAdr/x:StrtNm
            return this.GetPostalAddress(party, xmlns).SafeGetElement(xmlns + "StrtNm").GetValue();
        }

        protected string GetDebtorOrCreditorPartyPostalCode(XElement relatedPartyElement, string indicatorValue, XNamespace xmlns)
        {
            if (relatedPartyElement == null)
            {
                return string.Empty;
            }

            List<XElement> descendants = relatedPartyElement.Descendants().ToList();
            string partyname = indicatorValue == "CRDT" ? "Dbtr" : "Cdtr";
            XElement party = descendants.Where(d => d.Name.Namespace == xmlns && d.Name.LocalName == partyname).Select(e => e).FirstOrDefault();
            // x:BkToCstmrStmt/x:Stmt/x:Ntry/x:NtryDtls/x:TxDtls/x:RltdPties/x:Cdtr/x:PstlAdr/x:PstCd
            return this.GetPostalAddress(party, xmlns).SafeGetElement(xmlns + "PstCd").GetValue();
        }

        protected string GetDebtorOrCreditorPartyTownName(XElement relatedPartyElement, string indicatorValue, XNamespace xmlns)
        {
            if (relatedPartyElement == null)
            {
                return string.Empty;
            }

            List<XElement> descendants = relatedPartyElement.Descendants().ToList();
            string partyname = indicatorValue == "CRDT" ? "Dbtr" : "Cdtr";
            XElement party = descendants.Where(d => d.Name.Namespace == xmlns && d.Name.LocalName == partyname).Select(e => e).FirstOrDefault();
            // x:BkToCstmrStmt/x:Stmt/x:Ntry/x:NtryDtls/x:TxDtls/x:RltdPties/x:Cdtr/x:PstlAdr/x:TwnNm
            return this.GetPostalAddress(party, xmlns).SafeGetElement(xmlns + "TwnNm").GetValue();
        }

        /// <summary>
        /// Reports whether the party's postal address has any text; this decides whether
        /// PopulatePostalAddress runs.
        /// </summary>
        protected bool GetDebtorOrCreditorPartyPostalAddress(XElement relatedPartyElement, string indicatorValue, XNamespace xmlns)
        {
            if (relatedPartyElement == null)
            {
                return false;
            }

            List<XElement> descendants = relatedPartyElement.Descendants().ToList();
            string partyname = indicatorValue == "CRDT" ? "Dbtr" : "Cdtr";
            XElement party = descendants.Where(d => d.Name.Namespace == xmlns && d.Name.LocalName == partyname).Select(e => e).FirstOrDefault();
            // x:BkToCstmrStmt/x:Stmt/x:Ntry/x:NtryDtls/x:TxDtls/x:RltdPties/x:Cdtr/x:PstlAdr/*
            return !string.IsNullOrEmpty(this.GetPostalAddress(party, xmlns).GetValue());
        }

        /// <summary>
        /// Collects every AdrLine under the resolved PstlAdr in document order.
        /// </summary>
        protected List<string> GetDebtorOrCreditorPartyAddress(XElement relatedPartyElement, string indicatorValue, XNamespace xmlns)
        {
            List<string> addressLines = new List<string>();
            if (relatedPartyElement == null)
            {
                return addressLines;
            }

            List<XElement> descendants = relatedPartyElement.Descendants().ToList();
            string partyname = indicatorValue == "CRDT" ? "Dbtr" : "Cdtr";
            XElement party = descendants.Where(d => d.Name.Namespace == xmlns && d.Name.LocalName == partyname).Select(e => e).FirstOrDefault();
            // x:BkToCstmrStmt/x:Stmt/x:Ntry/x:NtryDtls/x:TxDtls/x:RltdPties/x:Cdtr/x:PstlAdr/x:AdrLine
            IEnumerable<XElement> transactionAddressLines = this.GetPostalAddress(party, xmlns).SafeGetElements(xmlns + "AdrLine");
            foreach (XElement transactionAddressLine in transactionAddressLines)
            {
                addressLines.Add(transactionAddressLine.GetValue());
            }
            return addressLines;
        }

        /// <summary>
        /// PstlAdr directly under the party is preferred, Pty/PstlAdr is the fallback, and null is
        /// returned when the party has neither PstlAdr nor Pty.
        /// </summary>
        private XElement GetPostalAddress(XElement party, XNamespace xmlns)
        {
            XElement postalAddress = party.SafeGetElement(xmlns + "PstlAdr");
            if (postalAddress == null)
            {
                XElement postalAddressDummy = party.SafeGetElement(xmlns + "Pty");
                if (postalAddressDummy == null)
                {
                    return null;
                }
                postalAddress = postalAddressDummy.SafeGetElement(xmlns + "PstlAdr");
            }
            return postalAddress;
        }

        /// <summary>
        /// Selects DbtrAgt for CRDT and CdtrAgt otherwise, reads FinInstnId/BIC, and falls back to
        /// BICFI when BIC is empty.
        /// </summary>
        protected string GetDebtorOrCreditorAgentBIC(XElement relatedAgentElement, string indicatorValue, XNamespace xmlns)
        {
            if (relatedAgentElement == null)
            {
                return string.Empty;
            }

            List<XElement> descendants = relatedAgentElement.Descendants().ToList();
            string partyname = indicatorValue == "CRDT" ? "DbtrAgt" : "CdtrAgt";
            XElement agentGroup = descendants.Where(d => d.Name.Namespace == xmlns && d.Name.LocalName == partyname).Select(e => e).FirstOrDefault();
            XElement finInstnId = agentGroup.SafeGetElement(xmlns + "FinInstnId");

            // x:BkToCstmrStmt/x:Stmt/x:Ntry/x:NtryDtls/x:TxDtls/x:RltdAgts/x:DbtrAgt/x:FinInstnId/x:BIC
            var value = finInstnId.SafeGetElement(xmlns + "BIC").GetValue();
            if (!string.IsNullOrEmpty(value))
                return value;

            // x:camt.053.001.04.portable/x:BkToCstmrStmt/x:Stmt/x:Ntry/x:NtryDtls/x:TxDtls/x:RltdAgts/x:DbtrAgt/x:FinInstnId/x:BICFI
            return finInstnId.SafeGetElement(xmlns + "BICFI").GetValue();
        }

        /// <summary>
        /// Works the same way as GetAmount but reports balance error messages.
        /// </summary>
        private decimal GetBalanceAmount(string amountValue, string indicatorValue, int currentStatementIndex, int currentBalanceIndex)
        {
            if (string.IsNullOrEmpty(amountValue))
            {
                throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionParseBalanceAmount, currentStatementIndex, currentBalanceIndex));
            }

            // Commas become the invariant decimal point, so "1234,56" becomes "1234.56"; a value
            // that already uses a point is unchanged, while "1.234,56" becomes "1.234.56" and
            // fails to parse.
            amountValue = amountValue.Replace(",", CultureInfo.InvariantCulture.NumberFormat.CurrencyDecimalSeparator);

            decimal amount;
            // AllowDecimalPoint alone permits no sign, whitespace or thousands separator, so "-5"
            // and " 5" fail; the sign comes only from the indicator.
            if (!decimal.TryParse(amountValue, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out amount))
            {
                throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionParseBalanceAmount, currentStatementIndex, currentBalanceIndex));
            }

            // The indicator is matched without regard to case; anything other than CRDT or DBIT
            // throws.
            indicatorValue = indicatorValue.ToUpperInvariant();

            switch (indicatorValue)
            {
                case "CRDT":
                    return amount;
                case "DBIT":
                    // For example "250.00" with DBIT gives -250.00.
                    return 0 - amount;
                default:
                    {
                        throw new ParseException(Resources.ExceptionParseAmountIndicator);
                    }
            }
        }

        /// <summary>
        /// Turns an entry or transaction amount text and its CdtDbtInd into a signed decimal, with
        /// credits positive and debits negative.
        /// </summary>
        private decimal GetAmount(string amountValue, string indicatorValue, int currentStatementIndex, int currentEntryIndex)
        {
            if (string.IsNullOrEmpty(amountValue))
            {
                throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionParseLineAmount, currentStatementIndex, currentEntryIndex));
            }

            amountValue = amountValue.Replace(",", CultureInfo.InvariantCulture.NumberFormat.CurrencyDecimalSeparator);

            decimal amount;
            if (!decimal.TryParse(amountValue, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out amount))
            {
                throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionParseLineAmount, currentStatementIndex, currentEntryIndex));
            }

            indicatorValue = indicatorValue.ToUpperInvariant();

            switch (indicatorValue)
            {
                case "CRDT":
                    return amount;
                case "DBIT":
                    return 0 - amount;
                default:
                    {
                        throw new ParseException(Resources.ExceptionParseAmountIndicator);
                    }
            }
        }

        /// <summary>
        /// Returns the Prtry/Cd text unchanged; subclasses can map or normalise it.
        /// </summary>
        protected virtual string GetTransactionType(XNamespace xmlns, XElement proprietaryElement)
        {
            return proprietaryElement
                .SafeGetElement(xmlns + "Cd")
                .GetValue();
        }

        /// <summary>
        /// Accepts only the plain yyyy-MM-dd form; a time part or other separators throw.
        /// </summary>
        protected virtual DateTime GetBalanceDate(XElement dateElement, XNamespace xmlns, int currentStatementIndex, int currentBalanceIndex)
        {
            string stringValue = dateElement.Value;

            DateTime value = DateTime.MinValue;

            try
            {
                value = DateTime.ParseExact(stringValue, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            catch (ArgumentNullException)
            {
                // A null text and a wrong format both map to the same ParseException.
                throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionParseBalanceDate, currentBalanceIndex, currentStatementIndex));
            }
            catch (FormatException)
            {
                throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionParseBalanceDate, currentBalanceIndex, currentStatementIndex));
            }

            return value;
        }

        /// <summary>
        /// Returns the booking date from Dt, or from DtTm when Dt is absent.
        /// </summary>
        protected virtual DateTime GetBookDate(XElement bookDateElement, XNamespace xmlns, int currentStatementIndex)
        {
            // AddEntryLine only calls this method when BookgDt exists, so this branch applies to
            // other callers such as subclasses.
            if (bookDateElement == null) 
            {
                throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionParseValueDate, currentStatementIndex));
            }

            // In Camt.053 version 05 the value datelement changed from 'Dt' to 'DtTm'
            var valueDateElement = bookDateElement.Element(xmlns + "Dt") ?? bookDateElement.Element(xmlns + "DtTm"); 
            
            if (valueDateElement == null)
            { 
                throw new ParseException( string.Format(CultureInfo.CurrentCulture, Resources.ExceptionParseValueDate, currentStatementIndex));
            }


            string stringValue = valueDateElement.Value;

            DateTime value = DateTime.MinValue;
            
            try
            {
                // The three formats are tried as a set: a date-time with offset, a date-time
                // without offset, or a bare date, which parses to midnight of that day.
                string[] dateformats = ["yyyy-MM-ddTHH:mm:sszzzzzzz", "yyyy-MM-ddTHH:mm:ss","yyyy-MM-dd"];

                // With DateTimeStyles.None, a value that carries an offset is converted to the
                // machine's local time.
                value = DateTime.ParseExact(stringValue, dateformats, CultureInfo.InvariantCulture, DateTimeStyles.None);
            }
            catch (ArgumentNullException)
            {
                throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionParseValueDate, currentStatementIndex));
            }
            catch (FormatException)
            {
                throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionParseValueDate, currentStatementIndex));
            }

            return value;
        }

        /// <summary>
        /// Parses ElctrncSeqNb as an invariant-culture integer, so "0042" gives 42.
        /// </summary>
        private static int? GetReferenceNumber(XElement elctrncSeqNbElement, int currentStatementIndex)
        {
            // The initial 0 is always replaced or an exception is thrown, so callers get either
            // the parsed number or a ParseException.
            int? referenceNumber = 0;
            try
            {
                // The default integer style allows surrounding whitespace and a leading sign;
                // values beyond the int range reach the OverflowException branch.
                referenceNumber = int.Parse(elctrncSeqNbElement.Value, CultureInfo.InvariantCulture);
            }
            catch (ArgumentNullException)
            {
                throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionParseReferenceNumber, currentStatementIndex));
            }
            catch (FormatException)
            {
                throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionParseReferenceNumber, currentStatementIndex));
            }
            catch (OverflowException)
            {
                throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionParseReferenceNumber, currentStatementIndex));
            }

            return referenceNumber;
        }
    }
}
