/*
 * Reads values back from a byte array in the layout Compression writes. There is a Get method for
 * each Add method, and they must be called in the same order. Each read advances one shared
 * MemoryStream position, and each typed read may add a log entry when logging is enabled.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace Galbemex.BusinessModel.Meta
{
	public class Decompression : Serialization
	{
		public Decompression(byte[] bytes)
		{
			if(bytes == null)
			{
				// A null array is treated as empty, so the stream still exists and every read
				// starts at its end.
				bytes = new byte[]{};
			}
			m_memoryStream = new MemoryStream(bytes);
		}

		public long GetModelNo()
		{
			long value = GetInt64();
			Log("ModelNo", value);
			return value;
		}

		public bool GetBoolean()
		{
			bool value = GetByte() != 0;
			Log("Boolean", value);
			return value;
		}

		private byte GetByte()
		{
			// At the end of the stream ReadByte returns -1, which Convert.ToByte rejects with an
			// OverflowException.
			return Convert.ToByte(m_memoryStream.ReadByte());
		}

		public byte GetInt8()
		{
			byte value = GetByte();
			Log("Int8", value);
			return value;
		}

		public Int16 GetInt16()
		{
			Int16 value = BitConverter.ToInt16(GetBytes(2), 0);
			Log("Int16", value);
			return value;
		}

		public Int32 GetInt32()
		{
			Int32 value = BitConverter.ToInt32(GetBytes(4), 0);
			Log("Int32", value);
			return value;
		}

		public DateTime GetDate()
		{
			int value = GetInt32();
			// Reverses AddDate: the quotient by 10000 is the year, the middle two digits are the
			// month and the last two are the day.
			return new DateTime(value / 10000, (value % 10000) / 100, value % 100);
		}

		public IntPtr GetPointer()
		{
			return new IntPtr(GetInt64());
		}

		public Int64 GetInt64()
		{
			Int64 value = BitConverter.ToInt64(GetBytes(8), 0);
			Log("Int64", value);
			return value;
		}

		public decimal GetDecimal()
		{
			double dbl = BitConverter.ToDouble(GetBytes(8), 0);
			Log("Decimal", dbl);
			return (decimal)dbl;
		}

		public string GetString()
		{
			int length = GetInt32();
			byte[] bytes = GetBytes(length);
			string value = Encoding.Default.GetString(bytes);
			Log("String", value);
			return value;
		}

		public byte[] GetBinary()
		{
			byte [] value = GetLengthAndBytes();
			Log("Binary, length", value.Length);
			return value;
		}

		public byte[] GetLengthAndBytes()
		{
			int length = GetInt32();
			byte [] value = GetBytes(length);
			Log("byte [], length", length);
			return value;
		}

		private byte [] GetBytes(int length)
		{
			byte [] value = new byte[length];
			// Read may return fewer bytes than asked near the end of the stream, and any unfilled
			// slots stay zero.
			m_memoryStream.Read(value, 0, length);
			return value;	
		}

		public object GetObject()
		{
			object result = null;
			byte[] bytes = GetLengthAndBytes();
			// An empty payload yields null without calling the formatter. Binder resolves the type
			// names, and a SerializationException is logged and also yields null.
			if(bytes.Length > 0)
			{
				try
				{
					MemoryStream stream = new MemoryStream(bytes);
                    var binaryFormatter = new BinaryFormatter();
                    binaryFormatter.Binder = new Binder();
                    result = binaryFormatter.Deserialize(stream);
				}
				catch (SerializationException e)
				{
					Log("Exception", e);
				}
			}
			return result;
		}

		public object GetByDataType(DataType dataType)
		{
			switch (dataType)
			{
				case DataType.Int8:
					return GetInt8();
				case DataType.Int16:
					return GetInt16();
				case DataType.Int32:
					return GetInt32();
				case DataType.Int64:
					return GetInt64();
				case DataType.Decimal:
					return GetDecimal();
				case DataType.LimitedString:
				case DataType.UnlimitedString:
					return GetString();
				case DataType.Blob:
					return GetBinary();
				default:
					return null;
			}
		}

		protected void Log(string type, object value)
		{
			if (m_loggingEnabled)
			{
				// A null value formats as an empty string here.
				m_logMessages.Add(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}: {1}", type, value));
			}
		}

		public Decompression(byte[] bytes, Model model)
			: this(bytes)
		{
			m_model = model;
		}

		public object GetFieldValue(DataType dataType)
		{
			// Matches GetByDataType except that Int8 reads the raw byte without logging. Unknown
			// types read nothing and return null.
			switch (dataType)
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
			}
			return null;
		}
	}
}
