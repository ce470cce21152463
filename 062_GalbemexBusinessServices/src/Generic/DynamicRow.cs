using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text;

using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Dynamic row containing raw data from dynamic columns based on expressions, conditions, model columns, aggregates or rows count.
    /// </summary>
    [DataContract]
    public class DynamicRow : ExtensibleData
    {
        #region Fields

        private Collection<DynamicColumn> m_dynamicColumns; // Columns from the original request command.

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DynamicRow"/> class.
        /// This constructor just serves internal needs (serialization, unit tests).
        /// </summary>
        internal DynamicRow()
            : base()
        {
            // Just an internal constructor.
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DynamicRow"/> class.
        /// Normally created through server side object creator.
        /// </summary>
        /// <param name="decompression">The data stream to decompress dynamic row values (raw column data).</param>
        /// <param name="dynamicColumns">The columns from the original request command.</param>
        /// <param name="dynamicColumnResults">The values results for the dynamic row columns.</param>
        internal DynamicRow(Decompression decompression, Collection<DynamicColumn> dynamicColumns,
            ReadOnlyCollection<DynamicColumnResult> dynamicColumnResults)
        {
            // Keeps the request's column definitions alongside the values; they are not used to
            // decode them.
            m_dynamicColumns = dynamicColumns;
            Values = DecompressValues(decompression, dynamicColumnResults);
        }

        private static ReadOnlyCollection<object> DecompressValues(Decompression decompression,
            ReadOnlyCollection<DynamicColumnResult> dynamicColumnResults)
        {
            // One value is read per column result, in the same order, so the order of the results
            // must match the server's column order.
            int count = dynamicColumnResults.Count;
            List<object> values = new List<object>(count);
            for (int i = 0; i < count; i++)
            {
                DynamicColumnResult dynamicColumnResult = dynamicColumnResults[i];
                //dynamicColumnResult.Succeeded is ignored here. Inaccurate values will be available,
                //but it may be better for user to get the values instead of null anyway - values that possibly came
                //in the error result.
                values.Add(decompression.GetByDataType(dynamicColumnResult.DataType));
            }
            return new ReadOnlyCollection<object>(values);
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Create an empty Collection for dynamic rows (when you are not sure you got any dynamic rows as result).
        /// </summary>
        /// <returns>An empty Collection that contains dynamic rows.</returns>
        internal static ReadOnlyCollection<DynamicRow> CreateEmptyDynamicRowsCollection()
        {
            // Callers get an empty read-only collection instead of null when no rows came back.
            return new ReadOnlyCollection<DynamicRow>(new List<DynamicRow>(0));
        }

        /// <summary>
        /// Decompress the received dynamic rows.
        /// </summary>
        /// <param name="decompression">The data stream to decompress rows with values.</param>
        /// <param name="dynamicColumns">The columns from the original request command.</param>
        /// <param name="dynamicColumnResults">The values results for the dynamic row columns.</param>
        /// <returns>A List that contains the dynamic rows.</returns>
        internal static ReadOnlyCollection<DynamicRow> DecompressDynamicRows(Decompression decompression,
            Collection<DynamicColumn> dynamicColumns, ReadOnlyCollection<DynamicColumnResult> dynamicColumnResults)
        {
            // A row count comes first, then each row's values in sequence, with no per-row header.
            int count = decompression.GetInt32();
            List<DynamicRow> dynamicRows = new List<DynamicRow>(count);
            for (int rowNumber = 0; rowNumber < count; rowNumber++)
            {
                // Every row decodes using the same column results, so each column's data type is
                // fixed for all rows.
                dynamicRows.Add(new DynamicRow(decompression, dynamicColumns, dynamicColumnResults));
            }
            return new ReadOnlyCollection<DynamicRow>(dynamicRows);
        }

        /// <summary>
        /// Lets a row that was deserialized or built elsewhere take on the column definitions
        /// afterward.
        /// </summary>
        internal void RememberDynamicColumnInDynamicRows(Collection<DynamicColumn> dynamicColumns)
        {
            m_dynamicColumns = dynamicColumns;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Gets dynamic row raw values.
        /// </summary>
        [DataMember]
        public ReadOnlyCollection<object> Values { get; set; }

        #endregion

        #region Public methods

        /// <summary>
        /// Gets raw integer value from the dynamic row.
        /// </summary>
        /// <param name="ordinalNo">Ordinal number refers to index base 0.</param>
        /// <returns>Value should be an integer.</returns>
        public int GetIntegerValue(int ordinalNo)
        {
            // Any failure, including an out-of-range index, a null value or a value that cannot
            // convert, returns 0 instead of throwing.
            try
            {
                // Invariant culture keeps string-to-number parsing independent of the client's
                // regional settings.
                return Convert.ToInt32(Values[ordinalNo], CultureInfo.InvariantCulture);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets raw long integer value from the dynamic row.
        /// </summary>
        /// <param name="ordinalNo">Ordinal number refers to index base 0.</param>
        /// <returns>Value should be a long integer.</returns>
        public long GetInt64Value(int ordinalNo)
        {
            // Any failure returns 0L, so callers cannot tell a missing value from a real zero.
            try
            {
                return Convert.ToInt64(Values[ordinalNo], CultureInfo.InvariantCulture);
            }
            catch
            {
                return 0L;
            }
        }

        /// <summary>
        /// Gets raw decimal value from the dynamic row.
        /// </summary>
        /// <param name="ordinalNo">Ordinal number refers to index base 0.</param>
        /// <returns>Value should be a decimal.</returns>
        public decimal GetDecimalValue(int ordinalNo)
        {
            // Any failure returns zero; string values are parsed with invariant formatting, for
            // example "1.5" rather than "1,5".
            try
            {
                return Convert.ToDecimal(Values[ordinalNo], CultureInfo.InvariantCulture);
            }
            catch
            {
                return decimal.Zero;
            }
        }

        /// <summary>
        /// Gets raw string value from the dynamic row.
        /// </summary>
        /// <param name="ordinalNo">Ordinal number refers to index base 0.</param>
        /// <returns>Value should be a string.</returns>
        public string GetStringValue(int ordinalNo)
        {
            try
            {
                // Byte arrays are taken as UTF-16 text, two bytes per character; for example, 4
                // bytes give 2 characters.
                if (Values[ordinalNo] is byte[])
                {
                    return Encoding.Unicode.GetString((Byte[])Values[ordinalNo]);
                }
                return Convert.ToString(Values[ordinalNo], CultureInfo.InvariantCulture);
            }
            catch
            {
                // Any failure, including a bad index, returns an empty string.
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets raw array of bytes value from the dynamic row.
        /// </summary>
        /// <param name="ordinalNo">Ordinal number refers to index base 0.</param>
        /// <returns>Value should be a byte array.</returns>
        public byte[] GetBinaryValue(int ordinalNo)
        {
            try
            {
                if (Values[ordinalNo] is byte[])
                {
                    return (byte[])Values[ordinalNo];
                }
                else if (Values[ordinalNo] is byte)
                {
                    // A single byte is widened to short, so the result is 2 bytes, not 1.
                    return BitConverter.GetBytes((short)(byte)Values[ordinalNo]);
                }
                else if (Values[ordinalNo] is short)
                {
                    return BitConverter.GetBytes((short)Values[ordinalNo]);
                }
                else if (Values[ordinalNo] is int)
                {
                    return BitConverter.GetBytes((int)Values[ordinalNo]);
                }
                else if (Values[ordinalNo] is long)
                {
                    return BitConverter.GetBytes((long)Values[ordinalNo]);
                }
                else if (Values[ordinalNo] is decimal)
                {
                    // A decimal becomes the 8 bytes of a double, so precision beyond a double is
                    // lost.
                    return BitConverter.GetBytes(Decimal.ToDouble((decimal)Values[ordinalNo]));
                }
                else if (Values[ordinalNo] is string)
                {
                    // Strings become UTF-16 bytes, which mirrors how GetStringValue decodes byte
                    // arrays.
                    return Encoding.Unicode.GetBytes((string)Values[ordinalNo]);
                }
                // Types not handled above give an empty array rather than null.
                return new byte[0];
            }
            catch
            {
                return new byte[0];
            }
        }

        #endregion
    }
}
