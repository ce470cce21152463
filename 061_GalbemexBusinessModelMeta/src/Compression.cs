/*
 * Writes a model's values into a growing in-memory byte stream in a fixed binary layout, and can
 * keep a text log of each write. Serialization holds the stream, the log list, the logging flag
 * and the model, all shared with Decompression. Compression appends values through typed Add
 * methods that end in AddByte or AddBytesWithoutLength, and ToBytes returns the result. Values
 * carry no type tags, so the reader must call the matching Get methods in the same order. Integers
 * and doubles go through BitConverter, so their byte order follows the running machine.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace Galbemex.BusinessModel.Meta
{
	internal static class ModelHelperCreator
	{
		public static ModelHelper Create(Model model)
		{
			// Reaches a non-public static Create method on ModelHelper through reflection and
			// passes the model as its only argument.
			var create = typeof(ModelHelper).GetMethod("Create", BindingFlags.Static | BindingFlags.NonPublic);
			return (ModelHelper)create.Invoke(null, new object[] { model });
		}
	}

	public class Serialization
	{
		protected MemoryStream m_memoryStream;

		protected List<string> m_logMessages = new List<string>();

		protected bool m_loggingEnabled;

		protected Model m_model;

		public void WriteLogMessages(string fileName)
		{
			using (StreamWriter streamWriter = File.CreateText(fileName))
			{
				// Lines are numbered from 0 in the order the messages were logged.
				int num = 0;
				foreach (string logMessage in LoggingMessages)
				{
					streamWriter.WriteLine(num + " " + logMessage);
					num++;
				}

				streamWriter.Close();
			}
		}

		public bool EnableLogging
		{
			get { return m_loggingEnabled; }
			set { m_loggingEnabled = value; }
		}

		public List<string> LoggingMessages
		{
			get { return m_logMessages; }
		}

		public Model Model
		{
			get { return m_model; }
		}
	}

	public class Compression : Serialization
	{
		public Compression()
		{
			m_memoryStream = new MemoryStream();
		}

		public void AddModelNo(long value)
		{
			Log("ModelNo", value);
			AddInt64(value);
		}

		public void AddBoolean(bool value)
		{
			Log("Boolean", value);
			AddByte((byte)(value ? 1 : 0));
		}

		private void AddByte(byte value)
		{
			m_memoryStream.WriteByte(value);
		}

		public void AddInt8(byte value)
		{
			Log("Int8", value);
			AddByte(value);
		}

		public void AddInt16(short value)
		{
			Log("Int16", value);
			AddBytesWithoutLength(BitConverter.GetBytes(value));
		}

		public void AddInt32(int value)
		{
			Log("Int32", value);
			AddBytesWithoutLength(BitConverter.GetBytes(value));
		}

		public void AddDate(DateTime date)
		{
			// Packs the date as year*10000 + month*100 + day, so the decimal digits read year,
			// then month, then day, and the time of day is dropped.
			AddInt32((date.Year * 10000) + (date.Month * 100) + date.Day);
		}

		public void AddInt64(long value)
		{
			Log("Int64", value);
			AddBytesWithoutLength(BitConverter.GetBytes(value));
		}

		public void AddDecimal(decimal value)
		{
			Log("Decimal", value);
			// Stored as the 8-byte double nearest to the decimal, which is what GetDecimal reads
			// back.
			double dblValue = (double)value;
			AddBytesWithoutLength(BitConverter.GetBytes(dblValue));
		}

		public void AddString(string value)
		{
			Log("String", value);
			// Null and empty both write a length of 0 and so read back as an empty string. ASCII
			// text such as "abc" writes length 3, then three bytes.
			var bytes = string.IsNullOrEmpty(value) ? new byte[0] : Encoding.Default.GetBytes(value);
			int length = bytes.Length;
			AddInt32(length);
			if (length > 0)
			{
				AddBytesWithoutLength(bytes);
			}
		}

		public void AddBinary(byte[] value)
		{
			if (value == null)
			{
				// Writes the same zero length as an empty array, but without a log entry.
				AddInt32(0);
				return;
			}
			Log("Binary, length", value.Length);
			AddLengthAndBytes(value);
		}

		public void AddLengthAndBytes(byte[] values)
		{
			int length = values == null ? 0 : values.Length;
			Log("byte [], length", length);
			AddInt32(length);
			if (length > 0)
			{
				AddBytesWithoutLength(values);
			}
		}

		private void AddBytesWithoutLength(byte[] values)
		{
			m_memoryStream.Write(values, 0, values.Length);
		}

		private void Log(string type, object value)
		{
			if(m_loggingEnabled)
			{
				string valueStr = value == null ? "<null>" : value.ToString();
				m_logMessages.Add(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}: {1}", type, valueStr));
			}
		}

		public byte[] ToBytes()
		{
			return m_memoryStream.ToArray();
		}

		public static bool Identical(byte[] bytes1, byte [] bytes2)
		{
			int length = bytes1.Length;
			if(length != bytes2.Length)
			{
				return false;
			}
			for(int i=0; i < length; i++)
			{
				if (bytes1[i] != bytes2[i])
				{
					return false;
				}
			}
			return true;
		}

		public static byte[] GetBytesFromObject(object obj)
		{
			if(obj == null)
			{
				return null;
			}
			MemoryStream stream = new MemoryStream();
			BinaryFormatter formatter = new BinaryFormatter();
			// GetObject in Decompression expects these bytes behind a length prefix, as
			// AddLengthAndBytes writes them.
			formatter.Serialize(stream, obj);
			return stream.ToArray();
		}

		public void AddFieldValue(DataType dataType, object value)
		{
			// Unboxing requires the exact boxed type, so a boxed int passed as Int64, for example,
			// throws InvalidCastException. Int8 goes straight to AddByte with no log entry, and
			// types not listed write nothing.
			switch (dataType)
			{
				case DataType.Int8:
					AddByte((byte) value);
					break;
				case DataType.Int16:
					AddInt16((short) value);
					break;
				case DataType.Int32:
					AddInt32((int) value);
					break;
				case DataType.Int64:
					AddInt64((long) value);
					break;
				case DataType.Decimal:
					AddDecimal((decimal) value);
					break;
				case DataType.LimitedString:
					AddString((string) value);
					break;
				case DataType.UnlimitedString:
					AddString((string) value);
					break;
				case DataType.Blob:
					AddBinary((byte []) value);
					break;
			}
		}
	}
}
