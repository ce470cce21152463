/*
 * Builds BankStatement objects from a Knab MT940 file or stream by reading typed records one at a
 * time and tracking the statement in progress in local variables. ParseFile opens the file and
 * hands the stream to Parse. A statement begins only when an account number record follows a
 * transaction reference record. It then collects the opening balance, the transaction lines and
 * their descriptions. It ends at a closing balance record, where it is kept only if a statement
 * number record was seen. After every closing record all tracking state is reset before the next
 * statement.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Galbemex.Banking.BankStatements;

namespace Galbemex.Banking.Knab
{
    internal class KnabMT940Parser : IBankStatementParser
    {
        /// <summary>
        /// Throws ArgumentNullException for a null name; the file stream stays open until Parse has
        /// built the whole list and is disposed afterwards.
        /// </summary>
        public IList<BankStatement> ParseFile(string filename, bool directDebitBatchDetails,
            bool creditTransferBatchDetails)
        {
            if (filename == null)
            {
                throw new ArgumentNullException("filename");
            }

            using (FileStream fs = File.OpenRead(filename))
            {
                return Parse(fs, directDebitBatchDetails, creditTransferBatchDetails);
            }
        }

        public IList<BankStatement> Parse(Stream file, bool directDebitBatchDetails,
            bool creditTransferBatchDetails)
        {
            if (file == null)
            {
                throw new ArgumentNullException("file");
            }

            using (var reader = new BankStatementReader(file))
            {
                // These locals carry state across records; null means the record has not yet been
                // seen for the current statement.
                BankStatement currentBankStatement = null;
                TransactionReferenceNumberRecord transactionRefriceRecord = null;
                StatementNumberRecord statementNumberRecord = null;
                BankAccountNumberRecord bankAccountNumberRecord = null;
                BankStatementLine currentBankStatementLine = null;

                IList<BankStatement> bankstatements = new List<BankStatement>();
                // Statements are added only at a closing balance record, so a statement still open
                // when the stream ends is not returned.
                while (!reader.EndOfStream)
                {
                    IKnabStatementRecord record = reader.GetNextRecord();

	                // New Statement
	                if (record is TransactionReferenceNumberRecord)
	                {
                        transactionRefriceRecord = (TransactionReferenceNumberRecord)record;
                    }

                    // An account number record without a preceding transaction reference record
                    // starts nothing, and every later branch requires currentBankStatement, so
                    // records outside a statement are ignored.
                    if (record is BankAccountNumberRecord && transactionRefriceRecord != null)
                    {
                        bankAccountNumberRecord = (BankAccountNumberRecord)record;
                        currentBankStatement = new BankStatement();
                    }

                    // 28
                    if (record is StatementNumberRecord && currentBankStatement != null)
                    {
                        statementNumberRecord = (StatementNumberRecord)record;
                    }

                    // 60F
                    if (record is OpeningBalanceRecord && currentBankStatement != null)
                    {
                        OpeningBalanceRecord obr = (OpeningBalanceRecord)record;

                        // The opening balance supplies the statement currency, start balance and
                        // previous statement date.
                        currentBankStatement.StatementCurrency = obr.StatementCurrency;
                        currentBankStatement.StartBalance = obr.StartBalance;
                        currentBankStatement.PreviousBankStatementDate = obr.PreviousStatementDate;
                    }

                    // TransactionLine so the first or second line in an Transaction block.
                    if (record is TransactionStatementRecord && currentBankStatement != null)
                    {
                        TransactionStatementRecord tsr = (TransactionStatementRecord)record;

                        // Each transaction record opens a new line and makes it the target of the
                        // next description record.
                        currentBankStatementLine = new BankStatementLine();
                        currentBankStatementLine.Amount = tsr.Amount;
                        currentBankStatementLine.TransactionDate = tsr.TransactionDate;

                        currentBankStatement.Lines.Add(currentBankStatementLine);
                    }

	                // Description Record so the 3rd/4th line in an Transaction block.
	                if (record is MutationDescriptionRecord && currentBankStatement != null)
	                {
	                    MutationDescriptionRecord mdr = (MutationDescriptionRecord)record;

	                    // The description fills the most recently opened line of the current
	                    // statement.
	                    currentBankStatementLine.Description = mdr.Description;
	                    currentBankStatementLine.BankAccountName = mdr.BankAccountName;
	                    currentBankStatementLine.BankAccountNumber = mdr.BankAccountNumber;
	                    currentBankStatementLine.BIC = mdr.BIC;
	                    currentBankStatementLine.TransactionReference = mdr.TransactionReference;
	                    currentBankStatementLine.ReturnCode = mdr.ReturnCode;
	                }

	                if (record is ClosingBookBalanceRecord && currentBankStatement != null)
                    {
                        ClosingBookBalanceRecord cbbr = (ClosingBookBalanceRecord)record;
                        currentBankStatement.EndBalance = cbbr.EndBalance;
                        currentBankStatement.StatementDate = cbbr.StatementDate;

                        // A statement whose number record never arrived is dropped, because its
                        // identifier needs the statement number.
                        if (statementNumberRecord != null)
                        {
                            currentBankStatement.BankStatementIdentifier =
                                MakeBankStatementIdentifier(cbbr, bankAccountNumberRecord, statementNumberRecord);

                            bankstatements.Add(currentBankStatement);
                        }

                        // Clearing all state means the next statement again needs its own
                        // transaction reference and account number records.
                        currentBankStatement = null;
                        transactionRefriceRecord = null;
                        statementNumberRecord = null;
                        currentBankStatementLine = null;
                        bankAccountNumberRecord = null;
                    }
                }

                return bankstatements;
            }
        }

        /// <summary>
        /// Example: a closing date in 2015, statement number 42 and the account's number give the
        /// identifier (2015, 42, account number).
        /// </summary>
        private static BankStatementIdentifier MakeBankStatementIdentifier(ClosingBookBalanceRecord closingRecord,
            BankAccountNumberRecord bankAccount, StatementNumberRecord statementNumberRecord)
        {
            return new BankStatementIdentifier(closingRecord.StatementDate.Year, statementNumberRecord.StatementNumber,
                bankAccount.BankAccountNumber);
        }
    }
}
