/*
 * Accumulates the description lines of one transaction and re-derives its fields from the joined
 * text after every appended line, so later lines can complete values begun earlier. The
 * constructor takes the first line and AppendLine takes up to five more. Text starting with /TRTP/
 * is read as structured code words through ParseCodeWord. Any other text becomes the whole
 * description, and a trailing REK:…/NAAM: section, if present, supplies the account number and
 * name.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;

using Galbemex.Banking.BankStatements;
using Galbemex.Banking.Properties;

namespace Galbemex.Banking.Knab
{
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    internal sealed class MutationDescriptionRecord : IKnabStatementRecord
    {
        /// <summary>
        /// Counts accepted lines; the seventh raises a format ParseException.
        /// </summary>
        private int _descriptionLineCount;
        /// <summary>
        /// Joined text of all lines so far; every field is recomputed from it.
        /// </summary>
        private string _fullLine = string.Empty;

        public MutationDescriptionRecord(string line, int lineNumber)
        {
            if (string.IsNullOrEmpty(line))
            {
                throw new ArgumentException("Line cannot be null or empty.");
            }

            AppendLine(line, lineNumber);
        }

        public string BankAccountName { get; private set; }

        public string Description { get; private set; }

        public BankAccountNumber BankAccountNumber { get; private set; }

        public string BIC { get; private set; }

        public string ReturnCode { get; private set; }

        public string TransactionReference { get; private set; }

        public void AppendLine(string line, int lineNumber)
        {
            if (line == null)
            {
                throw new ArgumentNullException("line");
            }

            _descriptionLineCount++;
            if (_descriptionLineCount > 6)
            {
                throw new ParseException(string.Format(CultureInfo.CurrentCulture,Resources.MT940InvalidFormatException, lineNumber));
            }

	        // Leading whitespace and the ":86:" tag are stripped, so only the body is stored and
	        // measured.
	        line = line.TrimStart();

            if (line.Length >= 4 && line.Substring(0, 4) == ":86:")
            {
                line = line.Substring(4);
            }

            // A body longer than 65 characters after trimming is rejected as an invalid line
            // length.
            if (line.Trim().Length > 65)
            {
                throw new ParseException(string.Format(CultureInfo.CurrentCulture,Resources.MT940InvalidLineLengthException, lineNumber));
            }

            // A later line that starts with REK: and contains /NAAM: is put on its own line within
            // the joined text.
            if (!string.IsNullOrEmpty(_fullLine) && line.Length >= 6 && line.StartsWith("REK:", StringComparison.Ordinal)
                && (line.IndexOf("/NAAM:", StringComparison.Ordinal) > -1))
            {
                _fullLine += Environment.NewLine;
            }

            _fullLine += line;
            // Collapses trailing spaces to one, e.g. "ABC   " becomes "ABC ", so joined lines keep
            // a single separating space.
            TrimEndSpaces();

            if (_fullLine.Length >= 6 && _fullLine.Substring(0, 6) == "/TRTP/")
            {
                // IBAN is preferred and BBAN is the fallback; when neither is present
                // BankAccountNumber keeps its earlier value.
                string accountNumber = ParseCodeWord("/IBAN/");
                if (string.IsNullOrEmpty(accountNumber))
                {
                    accountNumber = ParseCodeWord("/BBAN/");
                }

                if (!string.IsNullOrEmpty(accountNumber)) 
                {
					this.BankAccountNumber = new BankAccountNumber(accountNumber);
				}

                BankAccountName = ParseCodeWord("/NAME/");
                BIC = ParseCodeWord("/BIC/");
                TransactionReference = ParseCodeWord("/EREF/");
                ReturnCode = ParseCodeWord("/RTRN/");
                Description = ParseCodeWord("/REMI/");
            }
            else
            {
                ParseDescriptionInformation();
            }

        }

        private void TrimEndSpaces()
        {
            if (_fullLine.EndsWith(" ", StringComparison.Ordinal))
            {
                _fullLine = _fullLine.TrimEnd() + " ";
            }
        }

        /// <summary>
        /// Description is always the full joined text, including any account section.
        /// </summary>
        private void ParseDescriptionInformation()
        {
            string bankAccountInformation = GetBankAccountInformation(_fullLine);

            if (bankAccountInformation.StartsWith("REK:", StringComparison.Ordinal))
            {
                bankAccountInformation = bankAccountInformation.Substring(4).Trim();
                // GetBankAccountInformation guarantees /NAAM: follows REK:, so parts has at least
                // two entries: [0] the account number and [1] the name.
                string[] parts = bankAccountInformation.Split(new[] { "/NAAM:" }, StringSplitOptions.None);

                UpdateBankAccountName(parts);
                UpdateBankAccountNumber(parts);
            }

            Description = _fullLine;
        }

        /// <summary>
        /// The value runs from after the code word to the next slash that starts another code word,
        /// or to the end. Example: "/TRTP/X/IBAN/NL12/BIC/ABCD" with "/IBAN/" gives "NL12". Slashes
        /// inside a value, as in "/REMI/A/B", are kept because "/B" is not followed by a second
        /// slash.
        /// </summary>
        private string ParseCodeWord(string codeWord)
        {
            string searchString = _fullLine.Trim(Environment.NewLine.ToCharArray());
            int index = searchString.IndexOf(codeWord, StringComparison.Ordinal);
            // Returns an empty string when the code word is missing or nothing follows it.
            if (index == -1 || searchString.Length < index + codeWord.Length + 1)
            {
                return "";
            }

            var searchStringShizzled = searchString.Substring(index + codeWord.Length);
            int lastIndex = searchStringShizzled.IndexOf("/", StringComparison.Ordinal);
            while (lastIndex > -1
                   && (lastIndex < searchStringShizzled.Length
                       && !isCodeWord(searchStringShizzled.Substring(lastIndex))))
            {
                lastIndex = searchStringShizzled.IndexOf("/", lastIndex + 1, StringComparison.Ordinal);
            }

            if (lastIndex > -1)
            {
                searchStringShizzled = searchStringShizzled.Substring(0, lastIndex);
            }

            return searchStringShizzled;
        }

        /// <summary>
        /// Needs a leading slash and a second slash one to five characters further into the text,
        /// plus an uppercase check on the characters between them.
        /// </summary>
        private static bool isCodeWord(string partialLine)
        {
            if (partialLine.Substring(0, 1) != "/")
            {
                return false;
            }

            var lastIndex = partialLine.Substring(1).IndexOf("/", StringComparison.Ordinal);
            if (lastIndex < 1 || lastIndex > 5)
            {
                return false;
            }

            return partialLine.Substring(1, lastIndex - 1).All(c => char.IsUpper(c));
        }

        /// <summary>
        /// Returns the text from the last REK: to the end, but only when that REK: precedes the
        /// last /NAAM:; otherwise it returns an empty string.
        /// </summary>
        private static string GetBankAccountInformation(string fullLine)
        {
            if ((fullLine.LastIndexOf("REK:", StringComparison.Ordinal) > -1)
                && (fullLine.LastIndexOf("/NAAM:", StringComparison.Ordinal) > -1)
                && (fullLine.LastIndexOf("REK:", StringComparison.Ordinal)
                    < fullLine.LastIndexOf("/NAAM:", StringComparison.Ordinal)))
            {
                return fullLine.Substring(fullLine.LastIndexOf("REK:", StringComparison.Ordinal));
            }

            return string.Empty;
        }

        private void UpdateBankAccountName(string[] partialLineParts)
        {
            BankAccountName = partialLineParts[1].Trim();
        }

        private void UpdateBankAccountNumber(string[] partialLineParts)
        {
            this.BankAccountNumber = new BankAccountNumber(partialLineParts[0].Trim());
        }
    }
}
