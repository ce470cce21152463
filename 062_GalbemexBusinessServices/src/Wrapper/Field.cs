/*
 * Stores one typed value as a DataType tag plus a boxed object, and converts it on demand to int,
 * long, decimal, string or byte array through the getters. The value setters do nothing here and
 * are overridden by editable subclasses, so assignments on other subclasses are ignored. The
 * static helpers convert numbers and text, returning 0 instead of throwing on unparsable or
 * out-of-range input. Compress writes the value to a Compression stream according to its type, and
 * one constructor reads a value back from a Decompression.
 */
using System;
using System.Globalization;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Wrapper
{
    /// <summary>
    /// A value that is stored in a ParameterNode, a Row or any other object that implements IField. Implicit conversions are common
    /// </summary>
    public abstract class Field
    {
        /// <summary>
        /// Tag and value must agree: m_value holds the boxed CLR type for the tag (byte, short,
        /// int, long, decimal, string or byte[]). The Decimal and string getters and Compress unbox
        /// with direct casts, which throw InvalidCastException on any other boxed type.
        /// </summary>
        internal DataType m_dataType;
        internal object m_value;

        /// <summary>
        /// Number of decimal places kept when a decimal is turned into a string; it builds the
        /// format "#.######;;0." in GetStringFromDecimal.
        /// </summary>
        internal const int StoredDecimals = 6;

        /// <summary>
        /// Fills in the zero value for numeric types and an empty string for text types; ByteArray
        /// and any unlisted type get null.
        /// </summary>
        internal Field(DataType dataType)
        {
            m_dataType = dataType;
            switch (dataType)
            {
                case DataType.UInt8:
                    m_value = (byte)0;
                    break;
                case DataType.Int16:
                    m_value = (short)0;
                    break;
                case DataType.StandardInteger:
                    m_value = 0;
                    break;
                case DataType.Int64:
                    m_value = (long)0;
                    break;
                case DataType.Decimal:
                    m_value = 0M;
                    break;
                case DataType.String:
                case DataType.StandardString:
                    m_value = "";
                    break;
                default:
                    m_value = null;
                    break;
            }
        }

        /// <summary>
        /// Stores the value as given, without checking it against the type.
        /// </summary>
        internal Field(DataType dataType, object value)
        {
            m_dataType = dataType;
            m_value = value;
        }

        /// <summary>
        /// Reads the value for the given type from the decompression stream before the fields are
        /// set.
        /// </summary>
        internal Field(DataType dataType, Decompression decompression)
            : this(dataType, decompression.GetFieldValue(dataType))
        {
        }

        public DataType DataType
        {
            get { return m_dataType; }
        }

        public virtual int IntegerValue
        {
            get
            {
                switch (m_dataType)
                {
                	case DataType.UInt8:
                    case DataType.Int16:
                    case DataType.StandardInteger:
                    case DataType.Int64:
                        // Integer types go through Convert.ToInt32, which checks the range, so a
                        // stored Int64 above Int32.MaxValue throws OverflowException here. The
                        // Decimal and string paths instead cast a long and keep its low 32 bits.
                        return Convert.ToInt32(m_value, CultureInfo.InvariantCulture);
                    case DataType.Decimal:
                        return (int)GetInt64FromDecimal((decimal)m_value);
                    case DataType.String:
                    case DataType.StandardString:
                        return (int)GetInt64FromString((string)m_value);
                    // ByteArray and unlisted types read as 0.
                    default:
                        return 0;
                }
            }
            // An empty setter: assignments are ignored unless a subclass overrides it.
            set { }
        }

        public virtual long Int64Value
        {
            get
            {
                switch (m_dataType)
                {
                	case DataType.UInt8:
                    case DataType.Int16:
                    case DataType.StandardInteger:
                    case DataType.Int64:
                        return Convert.ToInt64(m_value, CultureInfo.InvariantCulture);
                    case DataType.Decimal:
                        return GetInt64FromDecimal((decimal)m_value);
                    case DataType.String:
                    case DataType.StandardString:
                        return GetInt64FromString((string)m_value);
                    default:
                        return 0;
                }
            }
            set { }
        }

        /// <summary>
        /// Convert.ToInt64 rounds to the nearest whole number and sends ties to the even one (2.5
        /// gives 2, -1.5 gives -2); values outside the Int64 range give 0.
        /// </summary>
        internal static long GetInt64FromDecimal(decimal value)
        {
            try
            {
                return Convert.ToInt64(value);
            }
            catch (FormatException)
            {
                return 0;
            }
            catch (OverflowException)
            {
                return 0;
            }
        }

        internal static long GetInt64FromString(string value)
        {
            long result;

            // Accepts an optional sign, surrounding white space and invariant thousands
            // separators, so " -1,234 " gives -1234. Null, empty text, decimals such as "12.5" and
            // values beyond Int64 give 0.
            if (!String.IsNullOrEmpty(value) && Int64.TryParse(value, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out result)) return result;

            return 0;
        }

        public virtual decimal DecimalValue
        {
            get
            {
                switch (m_dataType)
                {
                    case DataType.Decimal:
                        return (decimal)m_value;
					case DataType.UInt8:
                    case DataType.Int16:
                    case DataType.StandardInteger:
                    case DataType.Int64:
                        // Integer types are widened to long first, so every integer value converts
                        // to decimal exactly.
                        return GetDecimalFromInteger(Convert.ToInt64(m_value, CultureInfo.InvariantCulture));
                    case DataType.String:
                    case DataType.StandardString:
                        return GetDecimalFromString((string)m_value);
                    default:
                        return 0;
                }
            }
            set { }
        }

        /// <summary>
        /// The implicit long-to-decimal conversion is exact, since decimal covers the whole Int64
        /// range.
        /// </summary>
        internal static decimal GetDecimalFromInteger(long value)
        {
            return value;
        }

        internal static decimal GetDecimalFromString(string value)
        {
            decimal result;

            // Works like GetInt64FromString but also allows a decimal point, so "1,234.5" gives
            // 1234.5. Exponent forms such as "1e3" are not accepted and give 0.
            if (!String.IsNullOrEmpty(value) && Decimal.TryParse(value, NumberStyles.Integer | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out result)) return result;

            return 0;
        }

        public virtual string StringValue
        {
            get
            {
                switch (m_dataType)
                {
                    case DataType.String:
                    case DataType.StandardString:
                        return (string)m_value;
                	case DataType.UInt8:
                    case DataType.Int16:
                    case DataType.StandardInteger:
                    case DataType.Int64:
                        return GetStringFromInteger(Convert.ToInt64(m_value, CultureInfo.InvariantCulture));
                    case DataType.Decimal:
                        return GetStringFromDecimal((decimal)m_value);
                    default:
                        return "";
                }
            }
            set { }
        }

        internal static string GetStringFromInteger(long value)
        {
            // The first section formats nonzero values and adds a minus sign for negatives,
            // because the second section is empty. The third section prints zero as "0", which "#"
            // alone would leave empty.
            return value.ToString("#;;0", CultureInfo.InvariantCulture);
        }

        internal static string GetStringFromDecimal(decimal value)
        {
            // Builds "#.######;;0.". Nonzero values keep up to StoredDecimals digits after the
            // point, drop trailing zeros and are rounded beyond that, so 1.2345678 gives
            // "1.234568" and 3.10 gives "3.1". Zero uses the third section.
            return value.ToString("#." + "".PadRight(StoredDecimals, '#') + ";;0.", CultureInfo.InvariantCulture);
        }

        public virtual byte[] BinaryValue
        {
            get
            {
                switch (m_dataType)
                {
                    case DataType.ByteArray:
                        return (byte[])m_value;
                    default:
                        return null;
                }
            }
            set { }
        }

        internal virtual void Compress(Compression compression)
        {
            // Writes the value with the Compression method for its type, unboxing with direct
            // casts; unlisted types write nothing.
            switch (m_dataType)
            {
                case DataType.UInt8:
                    compression.AddInt8((byte)m_value);
                    return;
                case DataType.Int16:
                    compression.AddInt16((short)m_value);
                    return;
                case DataType.StandardInteger:
                    compression.AddInt32((int)m_value);
                    return;
                case DataType.Int64:
                    compression.AddInt64((long)m_value);
                    return;
                case DataType.Decimal:
                    compression.AddDecimal((decimal)m_value);
                    return;
                case DataType.String:
                case DataType.StandardString:
                    compression.AddString((string)m_value);
                    return;
                case DataType.ByteArray:
                    compression.AddBinary((byte[])m_value);
                    return;
            }
        }
    }
}
