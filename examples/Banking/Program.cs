// Example: parses the statements in Statements/ (one per format family) with Galbemex.Banking's parsers.
// Arguments "FORMAT FILE" parse another file, e.g. "SnsCamt053 statement.xml".
using System;
using System.IO;
using Galbemex.Banking.BankStatements;

namespace BankingExample
{
	internal static class Program
	{
		/// <summary>
		/// With exactly two arguments, the first must be the exact name of a BankStatementFormat
		/// member and the second a file path. Otherwise the three bundled samples are parsed. The
		/// method returns 0 in both cases, and a bad format name or file ends the program with an
		/// unhandled exception.
		/// </summary>
		private static int Main(string[] args)
		{
			// The sample folder is found from the application's base directory, not the current
			// directory, so the samples are found whatever folder the program is started from.
			string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Statements");
			var factory = new BankStatementParserFactory();
			if (args.Length == 2)
			{
				Print(factory.CreateParser((BankStatementFormat)Enum.Parse(typeof(BankStatementFormat), args[0])).ParseFile(args[1], false, false));
				return 0;
			}

			Console.WriteLine("RabobankProfessionalCamt053, ParseFile camt053.xml:");
			Print(factory.CreateParser(BankStatementFormat.RabobankProfessionalCamt053).ParseFile(Path.Combine(folder, "camt053.xml"), false, false));
			Console.WriteLine("KnabMT940, ParseFile knab.sta:");
			Print(factory.CreateParser(BankStatementFormat.KnabMT940).ParseFile(Path.Combine(folder, "knab.sta"), false, false));
			Console.WriteLine("BunqMT940, Parse (stream) bunq.sta:");
			// Shows the stream overload of Parse; the using block closes the file once the
			// statements are returned.
			using (Stream stream = File.OpenRead(Path.Combine(folder, "bunq.sta")))
			{
				Print(factory.CreateParser(BankStatementFormat.BunqMT940).Parse(stream, false, false));
			}
			return 0;
		}

		/// <summary>
		/// For each statement, prints one header line (identifier, name, previous statement date to
		/// statement date, start balance -&gt; end balance), then its lines indented beneath it.
		/// </summary>
		private static void Print(System.Collections.Generic.IList<BankStatement> statements)
		{
			foreach (BankStatement statement in statements)
			{
				Console.WriteLine("  {0} {1} {2:yyyy-MM-dd}..{3:yyyy-MM-dd} {4} -> {5}", statement.BankStatementIdentifier, statement.Name,
					statement.PreviousBankStatementDate, statement.StatementDate, statement.StartBalance, statement.EndBalance);
				foreach (BankStatementLine line in statement.Lines)
				{
					// A null Description is printed as an empty string, and line breaks inside a
					// description become " | " so each statement line stays on one console line.
					// The amount is right-aligned in 9 characters.
					Console.WriteLine("    {0:yyyy-MM-dd} {1,9} {2} {3} [{4}] {5} ref {6}", line.TransactionDate, line.Amount, line.BankAccountNumber,
						line.BankAccountName, line.TransactionType, (line.Description ?? "").Replace(Environment.NewLine, " | "), line.TransactionReference);
				}
			}
		}
	}
}
