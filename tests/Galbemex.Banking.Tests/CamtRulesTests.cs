/*
 * Builds CAMT.053 documents from string fragments (Account, Balance, Entry, Document) and parses
 * them from a UTF-8 memory stream with the factory's parser for a chosen BankStatementFormat.
 * Several tests parse the same input with two formats, so one bank's behaviour is shown next to
 * another's. The Line helper requires exactly one statement with exactly one line. Rejection tests
 * expect a ParseException from the parser before that check is reached.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Galbemex.Banking.BankStatements;
using Xunit;

namespace Galbemex.Banking.Tests
{
	/// <summary>The CAMT.053 base rules (balances, amounts, batches, errors) and each bank's quirks.</summary>
	public class CamtRulesTests
	{
		private const string Account = "<Acct><Id><IBAN>NL91ABNA0417164300</IBAN></Id><Ownr><Nm>Owner</Nm></Ownr></Acct>";
		/// <summary>
		/// By default the opening balance is 10.00 and the closing balance 20.00, both credit, so
		/// the default entry of 10.00 credit makes up the difference.
		/// </summary>
		private static readonly string Balances = Balance("OPBD", "10.00", "CRDT", "2026-12-01") + Balance("CLBD", "20.00", "CRDT", "2026-12-02");

		private static string Balance(string code, string amount, string indicator, string date)
		{
			return $"<Bal><Tp><CdOrPrtry><Cd>{code}</Cd></CdOrPrtry></Tp><Amt Ccy=\"EUR\">{amount}</Amt><CdtDbtInd>{indicator}</CdtDbtInd><Dt><Dt>{date}</Dt></Dt></Bal>";
		}

		/// <summary>
		/// details go inside NtryDtls and code under BkTxCd/Prtry/Cd. bookDate is raw XML, so a
		/// caller can pass a Dt or a DtTm element. extra lands between the transaction code and
		/// NtryDtls, where tests put AddtlNtryInf.
		/// </summary>
		private static string Entry(string details, string code = "NTRF", string amount = "10.00", string indicator = "CRDT", string bookDate = "<Dt>2026-12-02</Dt>", string extra = "")
		{
			return $"<Ntry><Amt Ccy=\"EUR\">{amount}</Amt><CdtDbtInd>{indicator}</CdtDbtInd><BookgDt>{bookDate}</BookgDt><BkTxCd><Prtry><Cd>{code}</Cd></Prtry></BkTxCd>{extra}<NtryDtls>{details}</NtryDtls></Ntry>";
		}

		private static string Document(string statement)
		{
			// The camt.053.001.02 namespace is needed; a document without any xmlns is rejected in
			// MalformedDocumentsAreRejected.
			return $"<Document xmlns=\"urn:iso:std:iso:20022:tech:xsd:camt.053.001.02\"><BkToCstmrStmt><Stmt>{statement}</Stmt></BkToCstmrStmt></Document>";
		}

		/// <summary>
		/// The two flags go straight to the parser and choose whether direct debit or credit
		/// transfer batches are split into one line per transaction.
		/// </summary>
		private static IList<BankStatement> Parse(BankStatementFormat format, string document, bool directDebitBatchDetails = false, bool creditTransferBatchDetails = false)
		{
			return new BankStatementParserFactory().CreateParser(format)
				.Parse(new MemoryStream(Encoding.UTF8.GetBytes(document)), directDebitBatchDetails, creditTransferBatchDetails);
		}

		private static BankStatementLine Line(BankStatementFormat format, string entry, string account = Account, string balances = null)
		{
			// A null balances argument falls back to the default opening and closing pair.
			return Parse(format, Document(account + (balances ?? Balances) + entry)).Single().Lines.Single();
		}

		[Fact]
		public void BatchDetailsGiveOneLinePerTransactionOnlyForTheirKindOfBatch()
		{
			string file = File.ReadAllText(ParserJobTests.Statement("camt053.xml"));

			// The batch is a CRDT (direct debit) batch: the credit transfer flag leaves it one line.
			Assert.Equal(3, Parse(BankStatementFormat.RabobankProfessionalCamt053, file, false, true).Single().Lines.Count);

			// With the direct debit flag, the single batch line becomes two lines of 100.00 and
			// 50.00, after the first two lines, and both lines keep the batch id.
			IList<BankStatementLine> lines = Parse(BankStatementFormat.RabobankProfessionalCamt053, file, true, false).Single().Lines;
			Assert.Equal(new[] { 100.00m, 50.00m }, lines.Skip(2).Select(l => l.Amount));
			Assert.All(lines.Skip(2), l => Assert.Equal("BATCH-42", l.BatchId));
			Assert.Equal(("Member A", "012.34.56.789", "DD-1"), (lines[2].BankAccountName, lines[2].BankAccountNumber.ToString(), lines[2].TransactionReference));
		}

		[Fact]
		public void DebitBatchIsACreditTransferBatch()
		{
			// A batch marked DBIT with two TxDtls stays one line under the direct debit flag and
			// splits into two under the credit transfer flag.
			string entry = Entry("<Btch><PmtInfId>PAY-1</PmtInfId><CdtDbtInd>DBIT</CdtDbtInd></Btch><TxDtls/><TxDtls/>", amount: "30.00", indicator: "DBIT");
			Assert.Single(Parse(BankStatementFormat.BngCamt053, Document(Account + Balances + entry), true, false).Single().Lines);
			Assert.Equal(2, Parse(BankStatementFormat.BngCamt053, Document(Account + Balances + entry), false, true).Single().Lines.Count);
		}

		[Fact]
		public void PreviousClosingBalanceWinsAndAmountsTakeTheirSignFromTheIndicator()
		{
			// "1,00" and "12,50" use a decimal comma, and "clbd" is lower case. The PRCD balance
			// marked DBIT is expected as the start balance of -12.50, with its date, rather than
			// OPBD.
			string balances = Balance("OPBD", "1,00", "CRDT", "2026-11-30") + Balance("PRCD", "12,50", "DBIT", "2026-12-01") + Balance("clbd", "7.25", "CRDT", "2027-01-01");
			BankStatement statement = Parse(BankStatementFormat.IngInsideBusinessCamt053, Document(Account + balances + Entry("", indicator: "dbit"))).Single();

			Assert.Equal((-12.50m, new DateTime(2026, 12, 1)), (statement.StartBalance, statement.PreviousBankStatementDate));
			// The identifier's year is the closing balance's; a missing sequence number leaves the reference null.
			Assert.Equal((7.25m, 2027, (int?)null), (statement.EndBalance, statement.BankStatementIdentifier.Year, statement.BankStatementIdentifier.ReferenceNumber));
			// The entry's indicator "dbit" is lower case and turns the 10.00 amount into -10.00.
			Assert.Equal(-10.00m, statement.Lines.Single().Amount);
		}

		[Fact]
		public void EntryWithoutTransactionDetailsBecomesOneLineWithoutCounterparty()
		{
			// There are no TxDtls, and the booking date is a DtTm. The AddtlNtryInf text "Costs"
			// is not used as the description by this format.
			BankStatementLine line = Line(BankStatementFormat.RabobankProfessionalCamt053, Entry("", bookDate: "<DtTm>2026-12-02T23:15:00</DtTm>", extra: "<AddtlNtryInf>Costs</AddtlNtryInf>"));

			Assert.Equal((10.00m, "", "", BankAccountNumber.Empty), (line.Amount, line.Description, line.BankAccountName, line.BankAccountNumber));
			// A DtTm booking date keeps its time of day, 23:15, in TransactionDate.
			Assert.Equal(new DateTime(2026, 12, 2, 23, 15, 0), line.TransactionDate);
		}

		[Fact]
		public void StatementWithoutEntriesIsLeftOut()
		{
			// A statement with no Ntry yields no BankStatement at all, rather than one with zero
			// lines.
			Assert.Empty(Parse(BankStatementFormat.RabobankProfessionalCamt053, Document(Account + Balances)));
		}

		[Theory]
		[InlineData("<Document><BkToCstmrStmt/></Document>")] // no xmlns
		[InlineData("<Document xmlns=\"urn:x\"><BkToCstmrStmt/></Document>")] // no Stmt
		[InlineData("<Document xmlns=\"urn:x\"><BkToCstmrStmt><Stmt>")] // not XML
		public void MalformedDocumentsAreRejected(string document)
		{
			Assert.Throws<ParseException>(() => Parse(BankStatementFormat.RabobankProfessionalCamt053, document));
		}

		[Theory]
		[InlineData("-10.00", "CRDT", "2026-12-02")] // the sign belongs to the indicator
		[InlineData("10.00", "XXXX", "2026-12-02")]
		[InlineData("10.00", "CRDT", "02-12-2026")]
		public void BadAmountsIndicatorsAndDatesAreRejected(string amount, string indicator, string date)
		{
			// The bad value sits in the opening balance while the closing balance is valid, so any
			// rejection comes from the opening balance's amount, indicator or date.
			string balances = Balance("OPBD", amount, indicator, date) + Balance("CLBD", "1.00", "CRDT", "2026-12-02");
			Assert.Throws<ParseException>(() => Line(BankStatementFormat.RabobankProfessionalCamt053, Entry(""), balances: balances));
		}

		[Fact]
		public void MissingClosingBalanceOrAccountIsRejected()
		{
			// There is only an opening balance, so the closing balance is missing. The second call
			// passes an empty account fragment, so Acct is missing.
			Assert.Throws<ParseException>(() => Line(BankStatementFormat.RabobankProfessionalCamt053, Entry(""), balances: Balance("OPBD", "1.00", "CRDT", "2026-12-01")));
			Assert.Throws<ParseException>(() => Line(BankStatementFormat.RabobankProfessionalCamt053, Entry(""), account: ""));
		}

		/// <summary>
		/// Deutsche turns "NTRF+HVB+123456" into "NTRF", "VISA+NCDP+…" into "NCDP" and
		/// "MSCD+CDPMOT+…" into "". Commerz keeps "NTRF CTI" but empties the plus-separated code.
		/// ABN AMRO keeps the code whole.
		/// </summary>
		[Theory]
		[InlineData(BankStatementFormat.DeutscheCamt053, "NTRF+HVB+123456", "NTRF")]
		[InlineData(BankStatementFormat.DeutscheCamt053, "VISA+NCDP+Abbuchung vom 20.10.15", "NCDP")]
		[InlineData(BankStatementFormat.DeutscheCamt053, "MSCD+CDPMOT+Bar Einzahlung", "")]
		[InlineData(BankStatementFormat.CommerzCamt053, "NTRF CTI", "NTRF CTI")]
		[InlineData(BankStatementFormat.CommerzCamt053, "VISA+NCDP+Abbuchung vom", "")]
		[InlineData(BankStatementFormat.AbnAmroCamt053, "NTRF+HVB+123456", "NTRF+HVB+123456")]
		public void DeutscheAndCommerzReduceTheTransactionCode(BankStatementFormat format, string code, string expected)
		{
			Assert.Equal(expected, Line(format, Entry("<TxDtls/>", code)).TransactionType);
		}

		[Fact]
		public void SnsReadsCompactDates()
		{
			// The balances carry compact yyyyMMdd dates, and so does the booking date. SNS accepts
			// them, while the Rabobank Professional parser rejects the same balances.
			string balances = Balance("OPBD", "1.00", "CRDT", "20261201") + Balance("CLBD", "11.00", "CRDT", "2026-12-02");
			BankStatement statement = Parse(BankStatementFormat.SnsCamt053, Document(Account + balances + Entry("<TxDtls/>", bookDate: "<Dt>20261202</Dt>"))).Single();

			Assert.Equal((new DateTime(2026, 12, 1), new DateTime(2026, 12, 2)), (statement.PreviousBankStatementDate, statement.Lines.Single().TransactionDate));
			Assert.Throws<ParseException>(() => Line(BankStatementFormat.RabobankProfessionalCamt053, Entry(""), balances: balances));
		}

		[Fact]
		public void TriodosUsesTheLegalSequenceNumberAndAdditionalTransactionInformation()
		{
			// The statement has electronic sequence number 1 and legal sequence number 77. Triodos
			// takes 77 and uses AddtlTxInf as the description; Rabobank Professional takes 1 and
			// leaves the description empty.
			string statement = "<ElctrncSeqNb>1</ElctrncSeqNb><LglSeqNb>77</LglSeqNb>" + Account + Balances + Entry("<TxDtls><AddtlTxInf>Rent December</AddtlTxInf></TxDtls>");
			BankStatement triodos = Parse(BankStatementFormat.TriodosCamt053, Document(statement)).Single();
			BankStatement rabo = Parse(BankStatementFormat.RabobankProfessionalCamt053, Document(statement)).Single();

			Assert.Equal((77, "Rent December"), (triodos.BankStatementIdentifier.ReferenceNumber, triodos.Lines.Single().Description));
			Assert.Equal((1, ""), (rabo.BankStatementIdentifier.ReferenceNumber, rabo.Lines.Single().Description));
		}

		[Fact]
		public void RabobankCashManagementJoinsUnstructuredLinesAndReadsTheAccountName()
		{
			// Here Nm sits directly under Acct, not under Ownr; the cash management format reads
			// it as the statement name.
			string account = "<Acct><Id><IBAN>NL91ABNA0417164300</IBAN></Id><Nm>Account name</Nm></Acct>";
			string entry = Entry("<TxDtls><RmtInf><Ustrd>Invoice 1 </Ustrd><Ustrd>and 2</Ustrd></RmtInf></TxDtls>");
			BankStatement cashManagement = Parse(BankStatementFormat.RabobankCashManagementCamt053, Document(account + Balances + entry)).Single();

			Assert.Equal(("Account name", "Invoice 1 and 2"), (cashManagement.Name, cashManagement.Lines.Single().Description));
			// Cash management joins the Ustrd parts "Invoice 1 " and "and 2" into "Invoice 1 and
			// 2". Professional gives only "Invoice 1", without its trailing space.
			Assert.Equal("Invoice 1", Line(BankStatementFormat.RabobankProfessionalCamt053, entry, account).Description);
		}

		[Fact]
		public void AbnAmroFallsBackToAdditionalEntryInformationAndReadsTheBatchIdFromTheTransaction()
		{
			// Btch has no PmtInfId, so ABN AMRO takes the batch id from the transaction's
			// Refs/PmtInfId, and also uses it as the description instead of the AddtlNtryInf text.
			string batch = Entry("<Btch><CdtDbtInd>CRDT</CdtDbtInd></Btch><TxDtls><Refs><PmtInfId>ABN-BATCH</PmtInfId></Refs></TxDtls>", extra: "<AddtlNtryInf>SEPA batch</AddtlNtryInf>");
			BankStatementLine line = Line(BankStatementFormat.AbnAmroCamt053, batch);
			Assert.Equal(("ABN-BATCH", "ABN-BATCH"), (line.BatchId, line.Description));

			// Without a batch or any remittance text, ABN AMRO falls back to AddtlNtryInf for the
			// description.
			line = Line(BankStatementFormat.AbnAmroCamt053, Entry("<TxDtls/>", extra: "<AddtlNtryInf>Card payment</AddtlNtryInf>"));
			Assert.Equal(("Card payment", "Card payment"), (line.Description, line.AdditionalEntryInfo));
		}

		[Fact]
		public void LanschotFillsASingleTransactionBatchFromItsTransaction()
		{
			// This is a batch holding one transaction. Lanschot fills the line from that
			// transaction: the debtor's name and IBAN, the EndToEndId as reference, and the
			// transaction's PmtInfId and Ustrd on separate lines as the description.
			string details = "<Btch><PmtInfId>L-1</PmtInfId><CdtDbtInd>CRDT</CdtDbtInd></Btch><TxDtls><Refs><EndToEndId>E-1</EndToEndId><PmtInfId>L-TX</PmtInfId></Refs>"
				+ "<RltdPties><Dbtr><Nm>Payer</Nm></Dbtr><DbtrAcct><Id><IBAN>NL20INGB0001234567</IBAN></Id></DbtrAcct></RltdPties><RmtInf><Ustrd>Fee</Ustrd></RmtInf></TxDtls>";
			BankStatementLine lanschot = Line(BankStatementFormat.LanschotCamt053, Entry(details));
			BankStatementLine rabo = Line(BankStatementFormat.RabobankProfessionalCamt053, Entry(details));

			Assert.Equal(("Payer", "NL20INGB0001234567", "E-1", "L-TX" + Environment.NewLine + "Fee"),
				(lanschot.BankAccountName, lanschot.BankAccountNumber.ToString(), lanschot.TransactionReference, lanschot.Description));
			// Rabobank Professional keeps batch data only: the batch's PmtInfId "L-1" as the
			// description and no counterparty name.
			Assert.Equal(("L-1", null), (rabo.Description, rabo.BankAccountName));
		}
	}
}
