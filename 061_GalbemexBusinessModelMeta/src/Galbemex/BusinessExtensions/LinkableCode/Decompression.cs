/*
 * Reads values back out of a byte array in a fixed order, with each call consuming the next bytes
 * of one shared MemoryStream, so callers must request types in the same order the writer stored
 * them. Integers and doubles come through BitConverter in the machine's byte order. Strings,
 * binaries and serialized objects each start with an Int32 length prefix. Each public read may
 * append a "type: value" line to the inherited log list, and GetFieldValue picks the reader for a
 * DataType.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Text;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessExtensions.LinkableCode
{
    internal class Decompression : Serialization
    {
        public Decompression(byte[] bytes)
        {
            // A null array becomes an empty stream, so reads reach end of stream instead of
            // throwing on a null reference.
            if (bytes == null)
                bytes = new byte[0];
            m_memoryStream = new MemoryStream(bytes);
        }
        
        public long GetModelNo()
        {
            long id = GetInt64();
            Log("ModelNo", id);
            return id;
        }
        
        public bool GetBoolean()
        {
            bool b = (GetByte() != 0);
            Log("Boolean", b);
            return b;
        }

        private byte GetByte()
        {
            // ReadByte returns -1 at end of stream, and Convert.ToByte rejects that with an
            // OverflowException.
            return Convert.ToByte(m_memoryStream.ReadByte());
        }

        public byte GetInt8()
        {
            byte ret = GetByte();
            Log("Int8", ret);
            return ret;
        }

        public short GetInt16()
        {
            short ret = BitConverter.ToInt16(GetBytes(2), 0);
            Log("Int16", ret);
            return ret;
        }

        public int GetInt32()
        {
            int ret = BitConverter.ToInt32(GetBytes(4), 0);
            Log("Int32", ret);
            return ret;
        }

        public DateTime GetDate()
        {
            int date = GetInt32();
            // The Int32 packs year*10000 + month*100 + day, and the divisions split those digit
            // groups back out; an out-of-range month or day throws from the DateTime constructor.
            return new DateTime(date/10000, (date%10000)/100, (date%100));
        }

        public long GetInt64()
        {
            long ret = BitConverter.ToInt64(GetBytes(8), 0);
            Log("Int64", ret);
            return ret;
        }

        public decimal GetDecimal()
        {
            // The value is stored as an eight-byte double, so precision is limited to a double's,
            // and the decimal cast throws OverflowException for NaN, infinity or values beyond
            // decimal's range.
            double dval = BitConverter.ToDouble(GetBytes(8), 0);
            Log("Decimal", dval);
            return (decimal)dval;
        }

        public string GetString()
        {
            int length = GetInt32();
            byte[] bytes = GetBytes(length);
            // Encoding.Default depends on the platform, so the writer must have used the same
            // encoding for the text to round-trip.
            string ret = System.Text.Encoding.Default.GetString(bytes);
            Log("String", ret);
            return ret;
        }

        public byte[] GetBinary()
        {
            byte[] ret = GetLengthAndBytes();
            Log("Binary, length", ret.Length);
            return ret;
        }

        public byte[] GetLengthAndBytes()
        {
            int length = GetInt32();
            byte[] ret = GetBytes(length);
            Log("byte [], length", length);
            return ret;
        }

        private byte[] GetBytes(int length)
        {
            byte[] ret = new byte[length];
            m_memoryStream.Read(ret, 0, length);
            return ret;
        }

        public object GetObject()
        {
            object ret = null;
            byte[] bytes = GetLengthAndBytes();
            // A zero length prefix skips deserialization and yields null.
            if (bytes.Length > 0)
            {
                try
                {
                    var memStream = new MemoryStream(bytes);
                    var binFormatter = new BinaryFormatter();
                    binFormatter.Binder = new Binder(); 
                    ret = binFormatter.Deserialize(memStream);
                }
                catch (SerializationException e)
                { 	
                    // Only SerializationException is caught; it is logged and null is returned,
                    // while other exceptions propagate to the caller.
                    Log("Exception", e);
                }
            }
            return ret;
        }

        private void Log(string type, object value)
        {
            // Formatting uses the invariant culture so numbers and dates in the log read the same
            // on every machine.
            if (m_loggingEnabled)
                m_logMessages.Add(string.Format(CultureInfo.InvariantCulture, "{0}: {1}", type, value));
        }

        public Decompression(byte[] bytes, Model model) : this(bytes)
        {
            m_model = model;
        }


        /// <summary>
        /// Int8 goes through the private GetByte, so it leaves no log entry, and both string kinds
        /// share the length-prefixed format. An unlisted type returns null and consumes no bytes.
        /// </summary>
        public object GetFieldValue(DataType dataType)
        {
                switch(dataType)
                {
                    case DataType.Int8:
                        return GetByte();
                    case DataType.Int16:
                        return GetInt16();
                    case DataType.Int32:
                        return GetInt32();
                    case DataType.Int64:
                        return GetInt64();
                    case DataType.Decimal:
                        return GetDecimal();
                    case DataType.LimitedString:
                        return GetString();
                    case DataType.UnlimitedString:
                        return GetString();
                    case DataType.Blob:
                        return GetBinary();
                    default:
                        return null;
                        
                }
        }
    }
}
