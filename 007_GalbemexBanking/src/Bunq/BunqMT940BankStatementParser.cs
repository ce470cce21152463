/*
 * Reads a Bunq MT940 text export line by line and turns it into BankStatement objects.
 * GetBankStatements walks the lines once, keeping the current statement, the current :61: entry
 * and the accumulated :86: text in locals, and hands each tag to a ParseSwiftLine helper: :20:
 * opens a statement, :25:, :28:/:28C: and :60F: fill it, :61: adds an entry, :86: lines enrich
 * that entry, and :62F: closes the statement and builds its identifier. Helpers report errors as
 * ParseException carrying the _lineNumber field, which the loop updates before calling them.
 */
using System.Globalization;
using Galbemex.Banking.BankStatements;
using Galbemex.Banking.Properties;
using Galbemex.Banking.Utilities;

namespace Galbemex.Banking.Bunq;

public class BunqMT940BankStatementParser : IBankStatementParser
{
    /// <summary>
    /// Number of the line being parsed, counted from 1; reset at the start of each
    /// GetBankStatements run and read by the helpers to put the position into ParseException
    /// messages.
    /// </summary>
    private int _lineNumber;

    public IList<BankStatement> ParseFile(string filename, bool directDebitBatchDetails,
        bool creditTransferBatchDetails)
    {
        ArgumentNullException.ThrowIfNull(filename);

        using Stream stream = File.OpenRead(filename);
        return Parse(stream, directDebitBatchDetails, creditTransferBatchDetails);
    }

    public IList<BankStatement> Parse(Stream file, bool directDebitBatchDetails, bool creditTransferBatchDetails)
    {
        // Disposing the StreamReader also disposes the passed-in stream, so it cannot be reused
        // after parsing.
        using (StreamReader streamReader = new(file))
        {
            return GetBankStatements(streamReader);
        }
    }

    private IList<BankStatement> GetBankStatements(TextReader textReader)
    {
        List<BankStatement> result = [];
        // Null until the first :20: and again after each :62F:; the helpers throw ParseException
        // when their tag arrives while it is null, so :25:, :28:, :60F:, :61: and :62F: must sit
        // between a :20: and its :62F:.
        BankStatement bankStatement = null!;
        // Kept across statements together with statementNumber: a statement without its own :25:
        // or :28C: gets the previous statement's values when :62F: builds its identifier.
        BankAccountNumber bankAccountNumber = null!;
        int statementNumber = 0;
        // Holds the most recent :61: entry; :86: text and its continuation lines are attached to
        // it.
        BankStatementLine bankStatementLine = null!;
        string bankStatementLineDescription = string.Empty;
        _lineNumber = 0;
        // Last recognized tag seen; lets lines that do not start with a known tag be treated as
        // continuation of a multi-line :86: field.
        string previousTag = string.Empty;

        for (string? line = textReader.ReadLine(); line != null; line = textReader.ReadLine())
        {
            _lineNumber++;
            // Trimming first lets indented tags still match the prefix checks below.
            line = line.Trim();

            if (line.StartsWith(":", StringComparison.Ordinal))
            {
                // Takes everything up to and including the second colon, e.g. ':28C:5/1' gives
                // ':28C:'; with no second colon IndexOf yields -1, the slice is empty and no tag
                // is recorded.
                string lineTag = line[..(line.IndexOf(':', 1) + 1)];

                // Only recognized tags update previousTag, so an unknown tag line inside a :86:
                // block keeps that block open.
                if (IsKnownTag(lineTag))
                {
                    previousTag = lineTag;
                }
            }

            if (line!.StartsWith(":20:", StringComparison.Ordinal))
            {
                // The statement joins the result as soon as it is opened, so it is returned even
                // if no :62F: follows; its identifier then stays Empty.
                bankStatement = ParseSwiftLine20();
                result.Add(bankStatement);
            }
            else if (line!.StartsWith(":25:", StringComparison.Ordinal))
            {
                bankAccountNumber = ParseSwiftLine25(bankStatement, line);
            }
            else if (line.StartsWith(":28:", StringComparison.Ordinal) ||
                     line.StartsWith(":28C:", StringComparison.Ordinal))
            {
                statementNumber = ParseSwiftLine28(bankStatement, line);
            }
            else if (line!.StartsWith(":60F:", StringComparison.Ordinal))
            {
                ParseSwiftLine60F(bankStatement, line);
            }
            else if (line!.StartsWith(":61:", StringComparison.Ordinal))
            {
                bankStatementLine = ParseSwiftLine61(bankStatement, line);
                bankStatement.Lines.Add(bankStatementLine);
                // Clears the description so :86: text of one entry never carries into the next.
                bankStatementLineDescription = string.Empty;
            }
            else if (line!.StartsWith(":86:", StringComparison.Ordinal) ||
                     (previousTag == ":86:" && !line!.StartsWith(":", StringComparison.Ordinal)))
            {
                // Handles the :86: line itself and plain continuation lines; ParseSwiftLine86
                // returns the grown text, which is stored back so the next continuation appends to
                // it.
                bankStatementLineDescription =
                    ParseSwiftLine86(bankStatementLine, bankStatementLineDescription, line);
            }
            else if (line!.StartsWith(":62F:", StringComparison.Ordinal))
            {
                ParseSwiftLine62F(bankStatement, line);
                // The identifier is built only here because it needs StatementDate, which :62F:
                // supplies; clearing the statement afterwards makes stray tags before the next
                // :20: raise ParseException.
                SetBankStatementIdentifier(bankStatement, bankAccountNumber, statementNumber);
                bankStatement = null!;
            }
            else if (previousTag == ":86:" && line!.StartsWith(":", StringComparison.Ordinal))
            {
                // Reached for a line that begins with ':' but whose tag is not handled above while
                // a :86: block is open; the whole line, colon included, is appended to the
                // description.
                bankStatementLineDescription =
                    ParseSwiftLine86(bankStatementLine, bankStatementLineDescription, line);
            }
        }

        // A file without any :20: line is rejected; _lineNumber then holds the total number of
        // lines read.
        if (result.Count == 0)
        {
            throw new ParseException(string.Format(CultureInfo.CurrentCulture,
                Resources.MT940InvalidFormatException, _lineNumber));
        }

        return result;
    }

    private void SetBankStatementIdentifier(BankStatement bankStatement, BankAccountNumber bankAccountNumber,
        int statementNumber)
    {
        // The year comes from the closing balance date, so the :62F: date decides the identifier's
        // year.
        bankStatement.BankStatementIdentifier =
            new BankStatementIdentifier(bankStatement.StatementDate.Year, statementNumber, bankAccountNumber);
    }

    private static bool IsKnownTag(string lineTag)
    {
        // Both ':28:' and ':28C:' are listed because the loop accepts either one for the statement
        // number.
        List<string> knownTags =
        [
            ":20:",
            ":25:",
            ":28C:",
            ":28:",
            ":60F:",
            ":61:",
            ":86:",
            ":62F:"
        ];

        return knownTags.Contains(lineTag);
    }

    /// <summary>
    /// Opens a statement with default values; the :20: reference text itself is not stored.
    /// </summary>
    private BankStatement ParseSwiftLine20() => new();

    private BankAccountNumber ParseSwiftLine25(BankStatement bankStatement, string line)
    {
        if (bankStatement == null)
        {
            throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.MT940InvalidTagException,
                _lineNumber, ":25:"));
        }

        // A bare ':25:' with nothing after it is rejected.
        if (line.Length < 5)
        {
            throw new ParseException(string.Format(CultureInfo.CurrentCulture,
                Resources.MT940InvalidLineLengthException, _lineNumber));
        }

        line = line[4..];

        // Drops ':25:' and keeps the first space-separated word, e.g. ':25:ACC1 EUR' yields
        // 'ACC1'; with no space the whole remainder is used.
        string[] lineParts = line.Split(' ');

        BankAccountNumber result;

        if (lineParts.Length == 1)
        {
            result = new BankAccountNumber(line);
        }
        else
        {
            result = new BankAccountNumber(lineParts[0]);
        }

        return result;
    }

    private int ParseSwiftLine28(BankStatement bankStatement, string line)
    {
        if (bankStatement == null)
        {
            throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.MT940InvalidTagException,
                _lineNumber, ":28:"));
        }

        // Searching for the second colon makes both ':28:' and ':28C:' work; only the part before
        // '/' is parsed, e.g. ':28C:12/1' gives 12.
        int valuePos = line.IndexOf(':', 1);
        if (!int.TryParse(line[(valuePos + 1)..].Split('/')[0], out int sequenceNumber))
            throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.MT940InvalidFormatException,
                _lineNumber));

        return sequenceNumber;
    }

    private void ParseSwiftLine60F(BankStatement bankStatement, string line)
    {
        if (bankStatement == null)
        {
            throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.MT940InvalidTagException,
                _lineNumber, ":60F:"));
        }

        // The fixed layout needs at least 17 characters: sign at index 5, six date characters at 6
        // to 11, currency at 12 to 14 and at least two amount characters from 15.
        if (line.Length < 17)
        {
            throw new ParseException(string.Format(CultureInfo.CurrentCulture,
                Resources.MT940InvalidLineLengthException, _lineNumber));
        }

        if (line[5] != 'C' && line[5] != 'D')
        {
            throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.MT940InvalidFormatException,
                _lineNumber));
        }

        // E.g. ':60F:CyymmddEUR100,00' gives currency 'EUR' and 100.00, and with 'D' at index 5
        // the balance becomes -100.00; the date part is not read here.
        bankStatement.StatementCurrency = line.Substring(12, 3);
        bankStatement.StartBalance = ParseSwiftAmount(line[15..], line[5] == 'D');
    }

    private BankStatementLine ParseSwiftLine61(BankStatement bankStatement, string line)
    {
        if (bankStatement == null)
        {
            throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.MT940InvalidTagException,
                _lineNumber, ":61:"));
        }

        // The value date sits right after ':61:', starting at index 4 and six characters long.
        BankStatementLine result = new() { TransactionDate = StatementDataTranslatorHelper.GetValueAsDateTime(line, 4, 6) };

        // The credit/debit mark moves when the optional four-character entry date or an 'R'
        // reversal prefix is present.
        int debitCreditPosition = DetermineDebitCreditPosition(line, _lineNumber);

        // The first comma of the line is taken as the decimal separator of the amount.
        int commaPosition = line.IndexOf(',');

        int amountStringLength = GetAmountLength(line, debitCreditPosition, commaPosition);

        // 'D' gives a negative and 'C' a positive amount, and a preceding 'R' flips it, so 'RD' is
        // positive and 'RC' negative. Example: mark at 10 with text 'C1234,56NTRF' after the date;
        // the amount starts at 11, the comma at 15 gives length 7, so '1234,56' becomes 1234.56.
        result.Amount = ParseSwiftAmount(
            line.Substring(debitCreditPosition + 1, amountStringLength),
            (line[debitCreditPosition] == 'D') != (line[debitCreditPosition - 1] == 'R'));

        return result;
    }

    /// <summary>
    /// Measures the amount from just after the mark to the comma plus the zero, one or two digits
    /// that follow it, so the transaction type code after it is left out; e.g. mark at 10, comma at
    /// 15 and '5N' after it gives 15 + 2 - 11 = 6 characters, '1234,5'.
    /// </summary>
    private static int GetAmountLength(string line, int debitCreditSplitterPosition, int commaPosition)
    {
        if (line.Length > commaPosition + 2 && char.IsDigit(line[commaPosition + 1]) &&
            char.IsDigit(line[commaPosition + 2]))
        {
            return commaPosition + 3 - (debitCreditSplitterPosition + 1);
        }

        if (line.Length > commaPosition + 1 && char.IsDigit(line[commaPosition + 1]))
        {
            return commaPosition + 2 - (debitCreditSplitterPosition + 1);
        }

        return commaPosition + 1 - (debitCreditSplitterPosition + 1);
    }

    /// <summary>
    /// Checks the four positions the mark can take: 10 (no entry date), 11 (no entry date, 'R'
    /// prefix), 14 (four-character entry date) and 15 (entry date plus 'R'); if none holds 'C' or
    /// 'D', ParseException is raised.
    /// </summary>
    private static int DetermineDebitCreditPosition(string line, int lineNumber)
    {
        if (line[10] == 'C' || line[10] == 'D')
        {
            return 10;
        }

        if (line[11] == 'C' || line[11] == 'D')
        {
            return 11;
        }

        if (line[14] == 'C' || line[14] == 'D')
        {
            return 14;
        }

        if (line[15] == 'C' || line[15] == 'D')
        {
            return 15;
        }

        throw new ParseException(string.Format(CultureInfo.CurrentCulture,
            Resources.MT940InvalidLineLengthException, lineNumber));
    }

    private string ParseSwiftLine86(BankStatementLine bankStatementLine,
        string bankStatementLineDescription, string line)
    {
        // A :86: line before any :61: entry in the file raises ParseException.
        if (bankStatementLine == null)
        {
            throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.MT940InvalidTagException,
                _lineNumber, ":86:"));
        }

        // Only the first line of the field carries the ':86:' prefix; continuation lines are taken
        // whole.
        if (line.StartsWith(":86:", StringComparison.Ordinal))
        {
            if (line.Length < 5)
            {
                throw new ParseException(string.Format(CultureInfo.CurrentCulture,
                    Resources.MT940InvalidLineLengthException, _lineNumber));
            }

            line = line[4..];
        }

        // Trimmed parts are concatenated with no separator between them.
        bankStatementLineDescription += line.Trim();

        // The structured fields are re-derived from the full text after every line, so a value
        // split across lines is complete once the last line has been read.
        ParseSwiftLine86Structured(bankStatementLine, bankStatementLineDescription);

        return bankStatementLineDescription;
    }

    /// <summary>
    /// Order is IBAN, NAME, EREF, then REMI; IBAN and NAME are only overwritten when their tag is
    /// found, EREF is always overwritten, and Description falls back to the whole text.
    /// </summary>
    private static void ParseSwiftLine86Structured(BankStatementLine bankStatementLine,
        string bankStatementLineDescription)
    {
        UpdateStructuredBankStatementLineBankAccountNumber(bankStatementLine, bankStatementLineDescription);

        UpdateStructuredBankStatementLineBankAccountName(bankStatementLine, bankStatementLineDescription);

        UpdateStructuredBankStatementLineEndToEndId(bankStatementLine, bankStatementLineDescription);

        UpdateStructuredBankStatementLineRemittanceInformation(bankStatementLine, bankStatementLineDescription);
    }

    private static void UpdateStructuredBankStatementLineRemittanceInformation(BankStatementLine bankStatementLine,
        string bankStatementLineDescription)
    {
        // Falls back first to the /CDTRREF/ value and then to the full text; IsNullOrEmpty also
        // catches an empty REMI value, as in '/REMI//EREF/x'.
        bankStatementLine.Description = GetStructuredTagDataFromDescription("REMI", bankStatementLineDescription);

        if (string.IsNullOrEmpty(bankStatementLine.Description))
        {
            bankStatementLine.Description = GetStructuredRemiTransactionReference(bankStatementLineDescription);
        }

        if (string.IsNullOrEmpty(bankStatementLine.Description))
        {
            bankStatementLine.Description =
                bankStatementLineDescription; //backup in case the remi and alternate structured address is unknown
        }
    }

    private static void UpdateStructuredBankStatementLineEndToEndId(BankStatementLine bankStatementLine,
        string bankStatementLineDescription)
    {
        // Assigned even when the tag is missing, so TransactionReference becomes null in that
        // case.
        bankStatementLine.TransactionReference =
            GetStructuredTagDataFromDescription("EREF", bankStatementLineDescription);
    }

    private static void UpdateStructuredBankStatementLineBankAccountName(BankStatementLine bankStatementLine,
        string bankStatementLineDescription)
    {
        string? bankAccountName = GetStructuredTagDataFromDescription("NAME", bankStatementLineDescription);

        if (bankAccountName != null)
        {
            bankStatementLine.BankAccountName = bankAccountName;
        }
    }

    private static void UpdateStructuredBankStatementLineBankAccountNumber(BankStatementLine bankStatementLine,
        string bankStatementLineDescription)
    {
        // Only creates a BankAccountNumber when the IBAN tag is present, keeping any value set by
        // an earlier call otherwise.
        string? bankAccountNumber = GetStructuredTagDataFromDescription("IBAN", bankStatementLineDescription);

        if (bankAccountNumber != null)
        {
            bankStatementLine.BankAccountNumber = new BankAccountNumber(bankAccountNumber);
        }
    }

    private static string? GetStructuredTagDataFromDescription(string tagName, string description)
    {
        string tag = $"/{tagName.ToUpperInvariant()}/";

        // Only the first occurrence of the tag is used.
        int index = description.IndexOf(tag, StringComparison.Ordinal);

        if (index > -1)
        {
            // Skipping index + 6 assumes a four-letter tag name, '/' plus four letters plus '/';
            // every caller passes a four-letter name (IBAN, NAME, EREF, REMI).
            int startPosition = index + 6;
            string result = description[startPosition..];

            // Find next tag boundary
            var nextTagMatch = System.Text.RegularExpressions.Regex.Match(result, @"/[A-Z]+/");
            // The value ends where the next uppercase '/TAG/' pattern starts, e.g. in
            // '/IBAN/ACC1/NAME/SHOP' the IBAN value is 'ACC1'; with no later tag the rest of the
            // text is returned.
            if (nextTagMatch.Success)
            {
                return result[..nextTagMatch.Index];
            }

            return result;
        }

        return null;
    }

    private static string? GetStructuredRemiTransactionReference(string description)
    {
        string tag = "/CDTRREF/";

        int index = description.IndexOf(tag, StringComparison.Ordinal);

        // Returns the text between '/CDTRREF/' and the next '/', e.g. '/CDTRREF/INV7/X' gives
        // 'INV7', or the rest of the text when no '/' follows.
        if (index > -1)
        {
            int startPosition = index + tag.Length;
            string result = description[startPosition..];

            // Take until next '/'
            int endOfTagPosition = result.IndexOf('/');

            if (endOfTagPosition == -1)
            {
                return result;
            }

            return result[..endOfTagPosition];
        }

        return null;
    }

    private void ParseSwiftLine62F(BankStatement bankStatement, string line)
    {
        if (bankStatement == null)
        {
            throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.MT940InvalidTagException,
                _lineNumber, ":62:"));
        }

        if (line.Length < 17)
        {
            throw new ParseException(string.Format(CultureInfo.CurrentCulture,
                Resources.MT940InvalidLineLengthException, _lineNumber));
        }

        if (line[5] != 'C' && line[5] != 'D')
        {
            throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.MT940InvalidFormatException,
                _lineNumber));
        }

        // Same layout as :60F:, with the sign at index 5 and the amount from 15; unlike :60F: the
        // currency is not read and the date from index 6 becomes StatementDate.
        bankStatement.EndBalance = ParseSwiftAmount(line[15..], line[5] == 'D');
        bankStatement.StatementDate = StatementDataTranslatorHelper.GetValueAsDateTime(line, 6, 6);
    }

    private decimal ParseSwiftAmount(string amountString, bool debit)
    {
        // MT940 writes ',' as the decimal separator; it is swapped for the invariant '.' before
        // parsing, e.g. '12,50' becomes 12.50.
        amountString =
            amountString.Replace(",", CultureInfo.InvariantCulture.NumberFormat.CurrencyDecimalSeparator);

        // AllowDecimalPoint alone rejects signs, spaces and thousands separators, so the sign
        // comes only from the debit flag.
        if (!decimal.TryParse(amountString, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture,
                out decimal amount))
        {
            throw new ParseException(string.Format(CultureInfo.CurrentCulture, Resources.MT940InvalidAmountException,
                _lineNumber));
        }

        if (debit)
        {
            amount *= -1;
        }

        return amount;
    }
}
