/*
 * Appends typed values, in call order, to a memory stream and returns the accumulated bytes
 * through ToBytes. No type tags are written, so Decompression must issue matching Get calls in the
 * same order to stay aligned. Numbers are written with BitConverter at fixed widths, while strings
 * and byte arrays carry a 4-byte length prefix. When EnableLogging is set, most Add methods also
 * record a "type: value" line in the shared log list.
 */
namespace Galbemex.BusinessExtensions.LinkableCode
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Text;
    using Galbemex.BusinessModel.Meta;

    internal class Compression: Serialization
    {
        public Compression()
        {
            // Every Add method writes into this stream, and ToBytes copies out whatever it holds.
            m_memoryStream = new MemoryStream();
        }

        public void AddModelNo(long value) { Log("ModelNo", value);  AddInt64(value); }
        /// <summary>
        /// Booleans take one byte, 1 or 0; GetBoolean treats any nonzero byte as true.
        /// </summary>
        public void AddBoolean(bool   value) { Log("Boolean", value);  AddByte(value ? (byte)1 : (byte)0); }

        private void AddByte   (byte   value) { m_memoryStream.WriteByte(value); }
        public  void AddInt8   (byte   value) { Log("Int8"   , value); AddByte(value); }
        public  void AddInt16  (Int16  value) { Log("Int16"  , value); AddBytesWithoutLength(BitConverter.GetBytes(value)); }
        public  void AddInt32  (Int32  value) { Log("Int32"  , value); AddBytesWithoutLength(BitConverter.GetBytes(value)); }

        public void AddDate(DateTime date) {
            // Packs the date as Year*10000 + Month*100 + Day in one Int32, which GetDate splits
            // back using division and remainder.
            AddInt32(date.Year * 10000 + date.Month * 100 + date.Day);
        }

        public void AddInt64(Int64 value)
        {
            Log("Int64", value);
            AddBytesWithoutLength(BitConverter.GetBytes(value));
        }

        public void AddDecimal(decimal value)
        {
            Log("Decimal", value);
            // The decimal is stored as an 8-byte double, and GetDecimal reads 8 bytes and casts
            // back.
            double doubleValue = (double)value;
            AddBytesWithoutLength(BitConverter.GetBytes(doubleValue));
        }

        public void AddString(string value)
        {
            Log("String", value);
            // Null and empty strings both write length 0 and no bytes, so GetString returns an
            // empty string for either.
            byte[] bytes = string.IsNullOrEmpty(value) ? null : Encoding.Default.GetBytes(value);
            int length = bytes == null ? 0 : bytes.Length;
            AddInt32(length);

            if (length > 0)
            {
                AddBytesWithoutLength(bytes);
            }
        }

        public void AddBinary(byte[] value) {
            // A null array writes length 0 without a log entry, and GetBinary reads it back as an
            // empty array.
            if (value == null) {
                AddInt32(0);
                return;
            }
            Log("Binary, length", value.Length);
            AddLengthAndBytes(value);
        }

        public void AddLengthAndBytes(byte[] values) {
            int length = values == null ? 0 : values.Length;
            Log("byte [], length", length);
            AddInt32(length);
            if (length > 0) {
                AddBytesWithoutLength(values);
            }
        }

        private void AddBytesWithoutLength(byte[] values)
        {
            m_memoryStream.Write(values, 0, values.Length);
        }


        private void Log(string type, object value)
        {
            if (m_loggingEnabled)
            {
                string s = value == null ? "<null>" : value.ToString();
                m_logMessages.Add(string.Format(CultureInfo.InvariantCulture, "{0}: {1}", type, s));
            }
        }

        public byte[] ToBytes()
        {
            return m_memoryStream.ToArray();
        }

        public static bool Identical(byte[] bytes1, byte[] bytes2)
        {
            // Both arrays must be non-null; differing lengths return false before any byte is
            // compared.
            int length = bytes1.Length;

            if (length != bytes2.Length)
            {
                return false;
            }

            for (int i = 0; i < length; i++)
            {
                if (bytes1[i] != bytes2[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Static and independent of the stream; the result is meant to be stored with
        /// AddLengthAndBytes, where null becomes length 0 and GetObject then returns null.
        /// </summary>
        public static byte [] GetBytesFromObject(object obj) {
            if (obj == null) {
                return null;
            }
            MemoryStream memoryStream = new MemoryStream();
            BinaryFormatter binaryFormatter = new BinaryFormatter();
            binaryFormatter.Serialize(memoryStream, obj);
            return memoryStream.ToArray();
        }

        /// <summary>
        /// Each case unboxes with an exact-type cast, so a boxed value of another type throws
        /// InvalidCastException. Date values are expected here as strings, not DateTime. Int writes
        /// one raw byte with no log entry, and an unknown DataType writes nothing, matching the
        /// null that GetFieldValue returns without reading.
        /// </summary>
        public void AddFieldValue(DataType dataType, object value) {
            switch (dataType) {
                case DataType.Int    : AddByte  ((byte )value); break;
                case DataType.Int16  : AddInt16 ((short)value); break;
                case DataType.Int32  : AddInt32 ((int  )value); break;
                case DataType.Int64  : AddInt64 ((Int64)value); break;
                case DataType.Decimal: AddDecimal((decimal) value); break;
                case DataType.Date   : AddString((string)value); break;
                case DataType.String : AddString((string)value); break;
                case DataType.Blob   : AddBinary((byte[])value); break;
                default: break;
            }
        }

    }
}
