/*
 * Joins MT940 lines with CRLF into a UTF-8 stream and parses them with the Knab or Bunq parser,
 * with both batch flags off. Statement wraps body lines in a fixed header (:20:, :25:, :28C:5/1,
 * :60F:) and a closing :62F: plus "-}". Shared tests loop over both formats so they must agree,
 * and the other tests show rules of one parser only.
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
	/// <summary>The MT940 fields of the Knab and Bunq parsers: amounts, dates, marks, descriptions and errors.</summary>
	public class MT940RulesTests
	{
		private static IList<BankStatement> Parse(BankStatementFormat format, params string[] lines)
		{
			return new BankStatementParserFactory().CreateParser(format)
				.Parse(new MemoryStream(Encoding.UTF8.GetBytes(string.Join("\r\n", lines))), false, false);
		}

		private static string[] Statement(params string[] body)
		{
			// From this frame, ":28C:5/1" gives reference number 5. ":62F:D261201EUR1,00" gives an
			// end balance of -1.00 and a statement date of 2026-12-01, as
			// ClosingBalanceMarkAndDateSetTheStatement checks.
			return new[] { ":20:REF", ":25:NL12KNAB0123456789", ":28C:5/1", ":60F:C261130EUR0,00" }.Concat(body).Concat(new[] { ":62F:D261201EUR1,00", "-}" }).ToArray();
		}

		/// <summary>
		/// A :61: line carries a yyMMdd value date, an optional MMdd entry date, a mark (C, D, RC
		/// or RD) and a comma-decimal amount. For example, "2612011202D0,01" gives 2026-12-01 and
		/// -0.01, and "RC7," gives -7.
		/// </summary>
		[Theory]
		[InlineData(":61:261201C12,5NTRF", 12.5)]
		[InlineData(":61:261201RD12,50NTRF", 12.50)] // reversal of a debit is a credit
		[InlineData(":61:2612011202D0,01NTRF", -0.01)] // with entry date
		[InlineData(":61:2612011202RC7,NTRF", -7)]
		public void TransactionAmountsFollowTheMarkAfterTheDates(string line, double amount)
		{
			foreach (BankStatementFormat format in new[] { BankStatementFormat.KnabMT940, BankStatementFormat.BunqMT940 })
			{
				BankStatementLine parsed = Parse(format, Statement(line, ":86:x")).Single().Lines.Single();
				Assert.Equal((decimal)amount, parsed.Amount);
				// TransactionDate comes from the value date even where an entry date follows it.
				Assert.Equal(new DateTime(2026, 12, 1), parsed.TransactionDate);
			}
		}

		[Fact]
		public void ClosingBalanceMarkAndDateSetTheStatement()
		{
			foreach (BankStatementFormat format in new[] { BankStatementFormat.KnabMT940, BankStatementFormat.BunqMT940 })
			{
				BankStatement statement = Parse(format, Statement()).Single();
				Assert.Equal((-1.00m, new DateTime(2026, 12, 1), 5), (statement.EndBalance, statement.StatementDate, statement.BankStatementIdentifier.ReferenceNumber));
			}
		}

		[Theory]
		[InlineData(":61:261201X12,50NTRF")] // no C or D mark
		[InlineData(":28C:5")] // statement number without sequence
		[InlineData(":99:unknown tag")]
		[InlineData(":61:261301C1,00NTRF")] // no month 13
		[InlineData(":86:" + "1234567890123456789012345678901234567890123456789012345678901234567890")] // over 65 characters
		public void KnabRejectsMalformedFields(string line)
		{
			// Each bad field follows a valid transaction, so the rejection comes from the bad line
			// itself.
			Assert.Throws<ParseException>(() => Parse(BankStatementFormat.KnabMT940, Statement(":61:261201C1,00NTRF", line)));
		}

		[Fact]
		public void KnabRejectsAStatementWithoutNumberAndADescriptionOverSixLines()
		{
			// Without :28C:, Knab returns no statement instead of throwing. A :86: field of seven
			// lines, "1" plus six continuation lines, is rejected.
			Assert.Empty(Parse(BankStatementFormat.KnabMT940, Statement().Where(l => !l.StartsWith(":28C:")).ToArray()));
			Assert.Throws<ParseException>(() => Parse(BankStatementFormat.KnabMT940, Statement(":61:261201C1,00NTRF", ":86:1", "2", "3", "4", "5", "6", "7")));
		}

		[Fact]
		public void KnabCodeWordsRunToTheNextCodeWordAndFallBackToBban()
		{
			// "/NAME/A/B Shop" keeps its inner slash because the name runs on to the next code
			// word, /RTRN/. /REMI/ continues onto the next line, so its text is "Order 1/2". The
			// nine-digit BBAN comes out in dotted form.
			BankStatementLine line = Parse(BankStatementFormat.KnabMT940, Statement(":61:261201C1,00NTRF", ":86:/TRTP/iDEAL/BBAN/123456789/NAME/A/B Shop/RTRN/AC01", "/REMI/Order 1/2")).Single().Lines.Single();

			Assert.Equal(("012.34.56.789", "A/B Shop", "AC01", "Order 1/2", ""), (line.BankAccountNumber.ToString(), line.BankAccountName, line.ReturnCode, line.Description, line.TransactionReference));
		}

		[Fact]
		public void BunqFallsBackToTheCreditorReferenceThenTheWholeDescription()
		{
			// The first :86: has /CDTRREF/ but no remittance text, so the creditor reference
			// becomes the description. The second is free text, which becomes the whole
			// description, with no name and no account.
			IList<BankStatementLine> lines = Parse(BankStatementFormat.BunqMT940, Statement(":61:261201C1,00NTRF", ":86:/NAME/Shop/CDTRREF/RF18539007547034/X",
				":61:261201C1,00NTRF", ":86:free text")).Single().Lines;

			Assert.Equal(("RF18539007547034", "Shop"), (lines[0].Description, lines[0].BankAccountName));
			Assert.Equal(("free text", null, null), (lines[1].Description, lines[1].BankAccountName, lines[1].BankAccountNumber));
		}

		[Theory]
		[InlineData(":25:NL12BUNQ0123456789", ":20:REF")] // a tag before any :20:
		[InlineData(":20:REF", ":86:description before a transaction")]
		[InlineData(":20:REF", ":60F:C261130EUR1.000,00")] // thousands separator
		[InlineData(":86:no statement", "")]
		public void BunqRejectsMisplacedTagsAndBadAmounts(string first, string second)
		{
			// These calls pass the two raw lines without the Statement frame, so each case is only
			// its first and second lines.
			Assert.Throws<ParseException>(() => Parse(BankStatementFormat.BunqMT940, first, second));
		}
	}
}
