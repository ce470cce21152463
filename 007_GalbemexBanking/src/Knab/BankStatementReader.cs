/*
 * Reads an MT940-style text stream one record at a time. GetNextRecord skips blank lines, then
 * ParseRecord chooses a record type from the first four characters of the line. A
 * MutationDescriptionRecord can span several lines, so untagged lines that follow one are appended
 * to it, and the same instance is returned again. Besides the reader position, the state carried
 * between calls is _previousRecord and _lineCounter, and each record receives the counter for its
 * error messages.
 */
using System;
using System.Globalization;
using System.IO;
using Galbemex.Banking.BankStatements;
using Galbemex.Banking.Properties;

namespace Galbemex.Banking.Knab
{
    internal sealed class BankStatementReader : IDisposable
    {
        /// <summary>
        /// Set to null by Dispose; EndOfStream and GetNextLine both read through this field.
        /// </summary>
        private StreamReader _streamReader;
        /// <summary>
        /// Counts every line read so far, blank ones included, so after a read it holds the 1-based
        /// number of that line.
        /// </summary>
        private int _lineCounter;
        /// <summary>
        /// Last record produced by ParseRecord; continuation lines are appended to it when it is a
        /// MutationDescriptionRecord.
        /// </summary>
        private IKnabStatementRecord _previousRecord;

        /// <summary>
        /// Initializes a new instance of the <see cref="BankStatementReader"/> class.
        /// </summary>
        /// <param name="rawData">The raw data.</param>
        /// <exception cref="System.ArgumentNullException">rawData</exception>
        public BankStatementReader(Stream rawData)
        {
            if (rawData == null)
                throw new ArgumentNullException("rawData");

            _streamReader = new StreamReader(rawData);
        }

        /// <summary>
        /// Gets a value indicating whether the end of the stream is reached.
        /// </summary>
        public bool EndOfStream
        {
            get { return _streamReader.EndOfStream; }
        }

        /// <summary>
        /// Returns the next record.
        /// </summary>
        public IKnabStatementRecord GetNextRecord()
        {
            var line = GetNextLine();
            // Skips empty lines and whitespace-only lines, which GetNextLine has already trimmed
            // to empty. At end of stream the loop stops because GetNextLine then returns the
            // non-empty sentinel "-}".
            for (; line.Length <= 0; line = GetNextLine());

            // An untagged line after a description belongs to that description; _previousRecord
            // stays the same object, so later continuation lines keep appending to it.
            if (isContinuationLine(line, typeof(MutationDescriptionRecord)))
            {
                ((MutationDescriptionRecord)_previousRecord).AppendLine(line, _lineCounter);

                return _previousRecord;
            }

            return ParseRecord(line);
        }

        /// <summary>
        /// True only when the line has no tag and the previous record's exact runtime type equals
        /// lineType.
        /// </summary>
        private bool isContinuationLine(string line, Type lineType)
        {
            return !LineStartsWithIdentifier(line) && _previousRecord != null && _previousRecord.GetType() == lineType;
        }

        /// <summary>
        /// A tag is a leading ':' followed by a second ':' within the next four characters.
        /// ":86:text" (colon at index 3) and ":28C:1/1" (index 4) count as tags, while "free text"
        /// and lines under four characters do not.
        /// </summary>
        private static bool LineStartsWithIdentifier(string line)
        {
            if (line.Length < 4)
                return false;

            if (line.StartsWith(":", StringComparison.Ordinal))
                return !(line.IndexOf(":", 1, (line.Length > 4) ? 4 : 3, StringComparison.Ordinal) == -1);

            return false;
        }

        #region IDisposable Members

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            if (_streamReader != null)
            {
                _streamReader.Dispose();
                // Clearing the field makes a second Dispose call do nothing.
                _streamReader = null;
            }
        }

        #endregion

        /// <summary>
        /// Gets the next line.
        /// </summary>
        private string GetNextLine()
        {
            if (EndOfStream)
                return "-}";

            _lineCounter++;
            // Leading whitespace is removed so that indented tags still start at index 0; trailing
            // text is kept.
            return _streamReader.ReadLine().TrimStart();
        }

        /// <summary>
        /// Parses the record.
        /// </summary>
        /// <param name="line">The line.</param>
        private IKnabStatementRecord ParseRecord(string line)
        {
            string tagType = string.Empty;

            // Lines shorter than four characters are padded with spaces so the switch always
            // compares a four-character key.
            if (line.Length < 4)
                tagType = line.PadRight(4, ' ');
            else
                tagType = line.Substring(0, 4);

            IKnabStatementRecord statementRecord;
            switch (tagType)
            {
                case "{1:F":
                    statementRecord = new KnabStartRecord();
                    break;
                case ":20:":
                    statementRecord = new TransactionReferenceNumberRecord(line);
                    break;
                case ":25:":
                    statementRecord = new BankAccountNumberRecord(line);
                    break;
                case ":28:":
                case ":28C":
                    statementRecord = new StatementNumberRecord(line, _lineCounter);
                    break;
                case ":60M":
                case ":60F":
                    statementRecord = new OpeningBalanceRecord(line, _lineCounter);
                    break;
                case ":61:":
                    statementRecord = new TransactionStatementRecord(line, _lineCounter);
                    break;
                case ":86:":
                    statementRecord = new MutationDescriptionRecord(line, _lineCounter);
                    break;
                case ":62M":
                case ":62F":
                    statementRecord = new ClosingBookBalanceRecord(line, _lineCounter);
                    break;
                case "-}  ":
                    statementRecord = new KnabEndRecord();
                    break;
                default:
                    // An unknown key that follows a description is treated as more description
                    // text. After any other record the line is rejected, and the message reports
                    // the line number and the four-character key.
                    if (_previousRecord != null && _previousRecord.GetType() == typeof(MutationDescriptionRecord))
                    {
                        ((MutationDescriptionRecord)_previousRecord).AppendLine(line, _lineCounter);
                        statementRecord = _previousRecord;
                    }
                    else
                    {
                        throw new ParseException(
                        string.Format(CultureInfo.InvariantCulture,
                        Resources.MT940UnsupportedTagException,
                        _lineCounter,
                        tagType));
                    }
                    break;
            }

            // Remembered so that the next call can detect continuation lines.
            _previousRecord = statementRecord;
            return statementRecord;
        }
    }
}
