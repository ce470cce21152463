/*
 * Reads one sample file per parser family from the Statements folder in the test output directory:
 * Rabobank CAMT.053 and Knab MT940 through ParseFile, and Bunq MT940 through Parse on an opened
 * stream. It checks the statement's identifier, name, balances, currency and dates, then the
 * fields of chosen lines. A BankStatementFormat value outside the enum makes the factory throw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Galbemex.Banking.BankStatements;
using Xunit;

namespace Galbemex.Banking.Tests
{
	/// <summary>One test a job: the factory's parser for each format family reads the statements made for the example.</summary>
	public class ParserJobTests
	{
		/// <summary>
		/// The path is resolved against the AppDomain base directory, so the sample files must be
		/// copied next to the test binaries. CamtRulesTests uses this helper too.
		/// </summary>
		internal static string Statement(string name)
		{
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Statements", name);
		}

		[Fact]
		public void Camt053ParseFileReadsBalancesLinesAndBatch()
		{
			IList<BankStatement> statements = new BankStatementParserFactory().CreateParser(BankStatementFormat.RabobankProfessionalCamt053)
				.ParseFile(Statement("camt053.xml"), false, false);

			BankStatement statement = Assert.Single(statements);
			Assert.Equal(new BankStatementIdentifier(2026, 231, new BankAccountNumber("NL91ABNA0417164300")), statement.BankStatementIdentifier);
			Assert.Equal("Example Trading BV", statement.Name);
			Assert.Equal((1000.00m, 1274.50m, "EUR"), (statement.StartBalance, statement.EndBalance, statement.StatementCurrency));
			Assert.Equal(new DateTime(2026, 12, 1), statement.PreviousBankStatementDate);
			// The line amounts must add up to 1274.50 − 1000.00 = 274.50.
			Assert.Equal(statement.EndBalance - statement.StartBalance, statement.Lines.Sum(l => l.Amount));

			BankStatementLine transfer = statement.Lines[0];
			Assert.Equal(("Customer One", "NL20INGB0001234567", "INGBNL2A"), (transfer.BankAccountName, transfer.BankAccountNumber.ToString(), transfer.BIC));
			Assert.Equal(("Invoice 2026-118", "INV-2026-118", "NTRF"), (transfer.Description, transfer.TransactionReference, transfer.TransactionType));
			Assert.Equal(("Main Street 1", "1011AA", "Amsterdam", "NL"), (transfer.PostalAddress.StreetName, transfer.PostalAddress.PostalCode, transfer.PostalAddress.TownName, transfer.PostalAddress.Country));

			BankStatementLine payment = statement.Lines[1];
			Assert.Equal(-25.50m, payment.Amount);
			// The description puts the return code and its reference on the first line, followed
			// by a newline and "M-77", while ReturnCode holds MS03 alone.
			Assert.Equal("MS03: 1234567890123456" + Environment.NewLine + "M-77", payment.Description);
			Assert.Equal("MS03", payment.ReturnCode);

			BankStatementLine batch = statement.Lines[2];
			// With batch details off, the batch stays one line of 150.00, the same total as the
			// 100.00 and 50.00 lines it splits into in CamtRulesTests.
			Assert.Equal((150.00m, "BATCH-42", "BATCH-42/2"), (batch.Amount, batch.BatchId, batch.Description));
		}

		[Fact]
		public void KnabMT940ParseFileReadsBothDescriptionLayouts()
		{
			BankStatement statement = Assert.Single(new BankStatementParserFactory().CreateParser(BankStatementFormat.KnabMT940)
				.ParseFile(Statement("knab.sta"), false, false));

			Assert.Equal(new BankStatementIdentifier(2026, 12, new BankAccountNumber("NL12KNAB0123456789")), statement.BankStatementIdentifier);
			Assert.Equal((1000.00m, 1074.50m, "EUR"), (statement.StartBalance, statement.EndBalance, statement.StatementCurrency));
			Assert.Equal((new DateTime(2026, 11, 30), new DateTime(2026, 12, 2)), (statement.PreviousBankStatementDate, statement.StatementDate));

			BankStatementLine coded = statement.Lines[0];
			Assert.Equal((new DateTime(2026, 12, 1), -25.50m), (coded.TransactionDate, coded.Amount));
			Assert.Equal(("J. Jansen", "NL20INGB0001234567", "INGBNL2A", "E2E-1", "Invoice 2026-11"),
				(coded.BankAccountName, coded.BankAccountNumber.ToString(), coded.BIC, coded.TransactionReference, coded.Description));

			BankStatementLine rekNaam = statement.Lines[1];
			Assert.Equal(("Acme BV", "NL91ABNA0417164300", 100.00m), (rekNaam.BankAccountName, rekNaam.BankAccountNumber.ToString(), rekNaam.Amount));
			// With the REK/NAAM layout the name and account are taken from the text, and that text
			// is still kept as the second line of the description.
			Assert.Equal("Payment order 4711" + Environment.NewLine + "REK: NL91ABNA0417164300/NAAM: Acme BV", rekNaam.Description);
		}

		[Fact]
		public void BunqMT940ParseReadsStructuredDescriptions()
		{
			IList<BankStatement> statements;
			// Parse takes a stream instead of a path, and the using block closes the file once
			// parsing returns.
			using (Stream stream = File.OpenRead(Statement("bunq.sta")))
			{
				statements = new BankStatementParserFactory().CreateParser(BankStatementFormat.BunqMT940).Parse(stream, false, false);
			}

			BankStatement statement = Assert.Single(statements);
			Assert.Equal(new BankStatementIdentifier(2026, 3, new BankAccountNumber("NL12BUNQ0123456789")), statement.BankStatementIdentifier);
			Assert.Equal((500.00m, 737.66m, new DateTime(2026, 12, 2)), (statement.StartBalance, statement.EndBalance, statement.StatementDate));
			BankStatementLine card = statement.Lines[0];
			Assert.Equal((-12.34m, "Coffee Shop", "NL20INGB0001234567", "E2E-7", "Card payment 1 December"),
				(card.Amount, card.BankAccountName, card.BankAccountNumber.ToString(), card.TransactionReference, card.Description));
			Assert.Equal((new DateTime(2026, 12, 2), 250.00m, "Invoice 77"), (statement.Lines[1].TransactionDate, statement.Lines[1].Amount, statement.Lines[1].Description));
		}

		[Fact]
		public void UnknownFormatIsRejected()
		{
			// 99 is cast to the enum without being a defined member, and the factory answers it
			// with an InvalidOperationException.
			Assert.Throws<InvalidOperationException>(() => new BankStatementParserFactory().CreateParser((BankStatementFormat)99));
		}
	}
}
