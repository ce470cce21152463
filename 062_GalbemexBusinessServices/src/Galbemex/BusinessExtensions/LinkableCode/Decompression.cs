/*
 * Reads values back from bytes produced by Compression, consuming the stream from its current
 * position. Each Get call must mirror the Add call that wrote the data. Fixed widths are one byte
 * for Int8 and Boolean, 2, 4 or 8 bytes for integers, and 8 bytes for decimals. Strings, binaries
 * and objects read a 4-byte length first. GetObject runs BinaryFormatter with Binder to rebuild
 * objects, and optional logging fills the list shared with the base class.
 */
namespace Galbemex.BusinessExtensions.LinkableCode
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Text;
    using Galbemex.BusinessModel.Meta;

    internal class Decompression : Serialization
    {
        public Decompression(byte[] bytes)
        {
            // A null input is treated as an empty stream.
            if (bytes == null) {
                bytes = new byte[0];
            }
            m_memoryStream = new MemoryStream(bytes);
        }

        public long    GetModelNo () { long value = GetInt64 (); Log ("ModelNo", value); return value; }
        public bool    GetBoolean () { bool value = GetByte() != 0; Log("Boolean", value); return value; }

        /// <summary>
        /// ReadByte returns -1 at end of stream, and Convert.ToByte(-1) throws OverflowException.
        /// </summary>
        private byte   GetByte    () { return Convert.ToByte(m_memoryStream.ReadByte()); }
        public  byte   GetInt8    () { byte value = GetByte(); Log ("Int8"   , value); return value; }
        public  Int16  GetInt16   () { Int16 value = BitConverter.ToInt16(GetBytes(2), 0); Log("Int16" , value); return value; }
        public  int    GetInt32   () { int  value = BitConverter.ToInt32(GetBytes(4), 0); Log("Int32" , value); return value; }

        public  DateTime GetDate  () {
            int val = GetInt32();
            // The integer is split as year = val/10000, month = (val%10000)/100 and day = val%100.
            // A value of 0 gives DateTime(0,0,0), which throws ArgumentOutOfRangeException.
            return new DateTime(val/10000, (val%10000)/100, val%100);
        }

        public Int64 GetInt64()
        {
            Int64 value = BitConverter.ToInt64(GetBytes(8), 0);
            Log("Int64", value);
            return value;
        }

        public decimal GetDecimal()
        {
            double value = BitConverter.ToDouble(GetBytes(8), 0);
            Log("Decimal", value);
            return (decimal)value;
        }

        public string GetString()
        {
            // A stored length of 0 yields an empty byte array and therefore an empty string.
            int length = GetInt32();
            byte[] bytes = GetBytes(length);
            string value = System.Text.Encoding.Default.GetString(bytes);
            Log("String", value);

            return value;
        }

        public byte[] GetBinary() {
            byte[] bytes = GetLengthAndBytes();
            Log("Binary, length", bytes.Length);
            return bytes;
        }

        public byte[] GetLengthAndBytes() {
            int length = GetInt32();
            byte[] values = GetBytes(length);
            Log("byte [], length", length);
            return values;
        }

        private byte[] GetBytes(int length)
        {
            // A negative length read from corrupt input makes this allocation throw
            // OverflowException.
            byte[] bytes = new byte[length];
            m_memoryStream.Read(bytes, 0, length);
            return bytes;
        }

        public object GetObject() {
            object value = null;
            byte[] bytes = GetLengthAndBytes();
            // An empty payload, as written for a null object, returns null without invoking the
            // formatter.
            if (bytes.Length != 0) {
                try {
                    MemoryStream memoryStream = new MemoryStream(bytes);
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Binder = new Binder();
                    value = bf.Deserialize(memoryStream);
                } catch (SerializationException exception) {
                    Log("Exception", exception);
                }
            }
            return value;
        }

        private void Log(string type, object value)
        {
            if (m_loggingEnabled)
            {
                m_logMessages.Add(string.Format(CultureInfo.InvariantCulture, "{0}: {1}", type, value));
            }
        }

        public Decompression(byte[] bytes, Model model) : this(bytes) {
            // Stores the model so callers can retrieve it through the base-class Model property.
            m_model = model;
        }

        /// <summary>
        /// Mirrors AddFieldValue case by case, returning boxed values of the matching types. Date
        /// comes back as a string, and an unknown DataType reads nothing and returns null.
        /// </summary>
        public object GetFieldValue(DataType dataType) {
            switch (dataType) {
                case DataType.Int    : return GetByte  ();
                case DataType.Int16  : return GetInt16 ();
                case DataType.Int32  : return GetInt32 ();
                case DataType.Int64  : return GetInt64 ();
                case DataType.Decimal: return GetDecimal();
                case DataType.Date   : return GetString();
                case DataType.String : return GetString();
                case DataType.Blob   : return GetBinary();
                default : return null;
            }
        }
    }
}
