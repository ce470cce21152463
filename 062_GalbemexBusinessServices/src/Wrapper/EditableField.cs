/*
 * Holds a field value that can be changed after construction, converting each assignment to the
 * field's data type before storing it. A field created without a value has a variable data type:
 * every setter first switches the type to the one matching the assigned value, so the last
 * assignment decides both type and value. A field created with a value or from a Decompression
 * keeps its type, and each setter converts into that type through the static helpers of Field. The
 * getters are inherited unchanged, so reading converts from whatever type is stored.
 */
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Wrapper
{
    /// <summary>
    /// A value that is stored in a ParameterNode, a Row or any other object that implements IField. Implicit conversions are common
    /// <para />
    /// An EditableField is editable. It is the default value type for a PLVariable rows.
    /// </summary>
    public class EditableField : Field
    {
        /// <summary>
        /// Set only by the constructors: true when no initial value was given, which lets the
        /// setters retype the field.
        /// </summary>
        readonly bool m_variableDataType;

        /// <summary>
        /// Starts as a variable-type StandardInteger field holding the boxed int 0 from the base
        /// constructor.
        /// </summary>
        internal EditableField()
            : this(DataType.StandardInteger)
        {
        }

        internal EditableField(DataType dataType)
            : base(dataType)
        {
            m_variableDataType = true;
        }

        /// <summary>
        /// A given value fixes the type. The value is stored as passed, so it must already be boxed
        /// as the CLR type Field expects for dataType (a short for Int16, for example), or later
        /// unboxing casts such as those in Compress throw InvalidCastException.
        /// </summary>
        internal EditableField(DataType dataType, object value)
            : base(dataType, value)
        {
            m_variableDataType = false;
        }

        internal EditableField(DataType dataType, Decompression decompression)
            : base(dataType, decompression)
        {
            m_variableDataType = false;
        }

        public bool VariableDataType
        {
            get { return m_variableDataType; }
        }

        public override int IntegerValue
        {
            get { return base.IntegerValue; }
            set
            {
                // A variable-type field becomes StandardInteger here, so the switch takes the
                // direct-store case; a fixed-type field keeps its type and converts.
                if (m_variableDataType)
                {
                    m_dataType = DataType.StandardInteger;
                }
                // Each case stores m_value boxed as exactly the type its DataType expects, which
                // keeps later unboxing casts valid. Types not listed fall to default and keep
                // their old value.
                switch (m_dataType)
                {
                    default:
                        break;
                    case DataType.StandardInteger:
                        m_value = value;
                        break;
                    case DataType.UInt8:
                        // Narrowing casts keep only the low-order bits in the default unchecked
                        // context: 300 assigned to a UInt8 field is stored as 44, and 70000
                        // assigned to an Int16 field is stored as 4464.
                        m_value = (byte)value;
                        break;
                    case DataType.Int16:
                        m_value = (short)value;
                        break;
                    case DataType.Int64:
                        m_value = (long)value;
                        break;
                    case DataType.Decimal:
                        m_value = GetDecimalFromInteger(value);
                        break;
                    case DataType.String:
                    case DataType.StandardString:
                        // Formatting goes through GetStringFromInteger, so 0 becomes "0" and -5
                        // becomes "-5".
                        m_value = GetStringFromInteger(value);
                        break;
                    case DataType.ByteArray:
                        // A binary field cannot take a number, so the value is cleared to null,
                        // which BinaryValue then returns.
                        m_value = null;
                        break;
                }
            }
        }

        public override long Int64Value
        {
            get { return base.Int64Value; }
            set
            {
                // Follows the same pattern as IntegerValue, with Int64 as the variable type.
                // StandardInteger now narrows too: 5000000000 stored in a StandardInteger field
                // keeps its low 32 bits and becomes 705032704.
                if (m_variableDataType)
                {
                    m_dataType = DataType.Int64;
                }
                switch (m_dataType)
                {
                    default:
                        break;
                    case DataType.Int64:
                        m_value = value;
                        break;
                    case DataType.UInt8:
                        m_value = (byte)value;
                        break;
                    case DataType.Int16:
                        m_value = (short)value;
                        break;
                    case DataType.StandardInteger:
                        m_value = (int)value;
                        break;
                    case DataType.Decimal:
                        m_value = GetDecimalFromInteger(value);
                        break;
                    case DataType.String:
                    case DataType.StandardString:
                        m_value = GetStringFromInteger(value);
                        break;
                    case DataType.ByteArray:
                        m_value = null;
                        break;
                }
            }
        }

        public override decimal DecimalValue
        {
            get { return base.DecimalValue; }
            set
            {
                if (m_variableDataType)
                {
                    m_dataType = DataType.Decimal;
                }
                switch (m_dataType)
                {
                    default:
                        break;
                    case DataType.Decimal:
                        m_value = value;
                        break;
                    case DataType.UInt8:
                        // Decimals reach integer types through GetInt64FromDecimal, which rounds
                        // to the nearest integer with ties to even (2.5 gives 2, 3.5 gives 4) and
                        // yields 0 beyond the Int64 range, before any further narrowing cast.
                        m_value = (byte)GetInt64FromDecimal(value);
                        break;
                    case DataType.Int16:
                        m_value = (short)GetInt64FromDecimal(value);
                        break;
                    case DataType.StandardInteger:
                        m_value = (int)GetInt64FromDecimal(value);
                        break;
                    case DataType.Int64:
                        m_value = GetInt64FromDecimal(value);
                        break;
                    case DataType.String:
                    case DataType.StandardString:
                        // The string keeps at most six decimals with trailing zeros dropped, so
                        // 1.2500000 becomes "1.25".
                        m_value = GetStringFromDecimal(value);
                        break;
                    case DataType.ByteArray:
                        m_value = null;
                        break;
                }
            }
        }

        public override string StringValue
        {
            get { return base.StringValue; }
            set
            {
                if (m_variableDataType)
                {
                    m_dataType = DataType.StandardString;
                }
                switch (m_dataType)
                {
                    default:
                        break;
                    case DataType.String:
                    case DataType.StandardString:
                        m_value = value;
                        break;
                    case DataType.UInt8:
                        // Unparsable text becomes 0 through GetInt64FromString, so assigning "abc"
                        // or "12.5" to an integer field stores 0, while "1,234" is stored as 1234.
                        m_value = (byte)GetInt64FromString(value);
                        break;
                    case DataType.Int16:
                        m_value = (short)GetInt64FromString(value);
                        break;
                    case DataType.StandardInteger:
                        m_value = (int)GetInt64FromString(value);
                        break;
                    case DataType.Int64:
                        m_value = GetInt64FromString(value);
                        break;
                    case DataType.Decimal:
                        m_value = GetDecimalFromString(value);
                        break;
                    case DataType.ByteArray:
                        m_value = null;
                        break;
                }
            }
        }

        public override byte[] BinaryValue
        {
            get { return base.BinaryValue; }
            set
            {
                if (m_variableDataType)
                {
                    // A variable-type field turns into ByteArray here, so the first case below
                    // takes the array.
                    m_dataType = DataType.ByteArray;
                }
                switch (m_dataType)
                {
                    case DataType.ByteArray:
                        m_value = value;
                        break;
                    default:
                        m_value = null;
                        break;
                }
            }
        }
    }
}
