using System;
using System.IO;
using System.Runtime.Serialization;
using System.Security;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;

namespace Galbemex.Services.MGOPGCommon.Shared.Exceptions
{
	/// <summary>
	/// Exception raised by the integration services, carrying an error code and a unique message ID.
	/// </summary>
	[Serializable]
	public class IPPException : Exception
	{
		/// <summary>
		/// Gets or sets the message ID.
		/// </summary>
		public string MessageID { get; set; }

		/// <summary>
		/// Gets or sets the error code.
		/// </summary>
		public string ErrorCode { get; set; }

		/// <summary>
		/// Gets or sets the exception type.
		/// </summary>
		public string ExceptionType { get; set; }

		/// <summary>
		/// Gets or sets the exception details.
		/// </summary>
		public string ExceptionDetails { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="IPPException"/> class.
		/// </summary>
		public IPPException()
		{
			// The parameterless and message-only constructors leave ErrorCode and MessageID null,
			// so GetInitialCode and AddCodeToMessageID see a null MessageID for these instances.
			ExceptionDetails = string.Empty;
			ExceptionType = "IPPException";
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="IPPException"/> class.
		/// </summary>
		/// <param name="message">The message.</param>
		public IPPException(string message) : base(message)
		{
			ExceptionDetails = string.Empty;
			ExceptionType = "IPPException";
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="IPPException"/> class.
		/// </summary>
		/// <param name="errorCode">The error code.</param>
		/// <param name="message">The message.</param>
		public IPPException(string errorCode, string message) : base(message)
		{
			ExceptionDetails = string.Empty;
			ExceptionType = "IPPException";
			ErrorCode = errorCode;
			// MessageID is the error code, an underscore and a new GUID, e.g. "403_<guid>".
			// GetInitialCode relies on this shape.
			MessageID = string.Format("{0}_{1}", ErrorCode, Guid.NewGuid());
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="IPPException"/> class.
		/// </summary>
		/// <param name="errorCode">The error code.</param>
		/// <param name="message">The message.</param>
		/// <param name="exceptionDetails">The exception details.</param>
		public IPPException(string errorCode, string message, string exceptionDetails) : this(errorCode, message)
		{
			// Runs after the two-argument constructor, so the empty ExceptionDetails set there is
			// replaced here.
			ExceptionDetails = exceptionDetails;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="IPPException"/> class from serialized data.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		protected IPPException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The keys read here must match the names written in GetObjectData, or deserialization
			// throws.
			ExceptionType = info.GetString("ExceptionType");
			MessageID = info.GetString("MessageID");
			ErrorCode = info.GetString("ErrorCode");
			ExceptionDetails = info.GetString("ExceptionDetails");
		}

		/// <summary>
		/// Prefixes the message ID with the given code and sets it as the error code.
		/// </summary>
		/// <param name="messageIDErrorCode">The error code.</param>
		public void AddCodeToMessageID(string messageIDErrorCode)
		{
			// Each call adds one more prefix, e.g. "403_<guid>" with "500" becomes
			// "500_403_<guid>", while ErrorCode keeps only the newest code.
			MessageID = messageIDErrorCode + "_" + MessageID;
			ErrorCode = messageIDErrorCode;
		}

		/// <summary>
		/// Returns a string that represents this exception.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Message and details are HTML-decoded for display; the XML and JSON forms keep them
			// as stored.
			return string.Format("Error Message: {0}{1}Error ID: {2}{1}Error Code: {3}{1}Error Details: {4}",
				HttpUtility.HtmlDecode(base.Message), Environment.NewLine, MessageID, ErrorCode, HttpUtility.HtmlDecode(ExceptionDetails));
		}

		/// <summary>
		/// Formats the exception in XML.
		/// </summary>
		/// <returns></returns>
		public string FormatExceptionInXML()
		{
			return FormatException(ExceptionDetails);
		}

		/// <summary>
		/// Formats the exception in JSON.
		/// </summary>
		/// <returns></returns>
		public string FormatExceptionInJSON()
		{
			// Same field mapping as FormatException, but JavaScriptSerializer writes the property
			// names as JSON keys instead of the XML element layout.
			IPPExceptionType exceptionType = new IPPExceptionType
			{
				ExceptionDetails = ExceptionDetails,
				ExceptionFaultCode = ErrorCode,
				ExceptionMessage = base.Message,
				ExceptionMessageID = MessageID,
				ExceptionType = ExceptionType
			};
			return new JavaScriptSerializer().Serialize(exceptionType);
		}

		/// <summary>
		/// Formats the exception in XML without the details.
		/// </summary>
		/// <returns></returns>
		public string FormatExceptionInXMLForOD()
		{
			// Same XML as FormatExceptionInXML with ExceptionDetails left empty, so the details
			// are not sent in this form.
			return FormatException(string.Empty);
		}

		private string FormatException(string details)
		{
			IPPExceptionType exceptionType = new IPPExceptionType
			{
				ExceptionDetails = details,
				ExceptionFaultCode = ErrorCode,
				ExceptionMessage = base.Message,
				ExceptionMessageID = MessageID,
				ExceptionType = ExceptionType
			};
			using (MemoryStream stream = new MemoryStream())
			{
				// UTF8Encoding(false) writes no byte order mark, so the string does not start with
				// a stray BOM character.
				using (XmlTextWriter writer = new XmlTextWriter(stream, new UTF8Encoding(false)) { Formatting = Formatting.Indented })
				{
					XmlSerializer serializer = new XmlSerializer(typeof(IPPExceptionType));
					serializer.Serialize(writer, exceptionType);
					// Flush before reading the stream, otherwise buffered XML may be missing from
					// the array.
					writer.Flush();
					stream.Position = 0L;
					// Trim removes leading and trailing whitespace from the indented output.
					return StringByteArrayConverter.UTF8ByteArrayToString(stream.ToArray()).Trim();
				}
			}
		}

		/// <summary>
		/// Sets the serialization info with the exception data.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[SecurityCritical]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("ExceptionType", ExceptionType);
			info.AddValue("MessageID", MessageID);
			info.AddValue("ErrorCode", ErrorCode);
			info.AddValue("ExceptionDetails", ExceptionDetails);
		}

		/// <summary>
		/// Loads an exception from its XML representation.
		/// </summary>
		/// <param name="xml">The XML.</param>
		/// <returns></returns>
		public static IPPException LoadFromXml(string xml)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(IPPExceptionType));
			IPPExceptionType exceptionType;
			using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
			{
				using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
				{
					exceptionType = (IPPExceptionType)serializer.Deserialize(reader);
				}
			}

			// An empty or missing ExceptionMessage yields an exception with an empty message
			// instead of passing null to the base constructor.
			IPPException exception = new IPPException(string.Empty);
			if (!string.IsNullOrEmpty(exceptionType.ExceptionMessage))
			{
				exception = new IPPException(HttpUtility.HtmlDecode(exceptionType.ExceptionMessage));
			}
			// ExceptionType is not read back, so a loaded exception always has the default
			// "IPPException".
			exception.ErrorCode = exceptionType.ExceptionFaultCode;
			exception.MessageID = exceptionType.ExceptionMessageID;
			// Details are HTML-decoded here but not in LoadFromJSON, so the two loaders can return
			// different text for the same data.
			exception.ExceptionDetails = HttpUtility.HtmlDecode(exceptionType.ExceptionDetails);
			return exception;
		}

		/// <summary>
		/// Loads an exception from its JSON representation.
		/// </summary>
		/// <param name="json">The JSON.</param>
		/// <returns></returns>
		public static IPPException LoadFromJSON(string json)
		{
			// Unlike LoadFromXml, the message and details are taken as they are, without HTML
			// decoding.
			IPPExceptionType exceptionType = new JavaScriptSerializer().Deserialize<IPPExceptionType>(json);
			return new IPPException(exceptionType.ExceptionMessage)
			{
				ErrorCode = exceptionType.ExceptionFaultCode,
				MessageID = exceptionType.ExceptionMessageID,
				ExceptionDetails = exceptionType.ExceptionDetails
			};
		}

		/// <summary>
		/// Gets the initial error code from the message ID.
		/// </summary>
		/// <returns></returns>
		public string GetInitialCode()
		{
			// Takes the second-to-last underscore part, e.g. "500_403_<guid>" gives "403", the
			// code the ID was first made with. A MessageID without an underscore gives a
			// one-element array and index -1 throws; a null MessageID throws on Split.
			string[] parts = MessageID.Split('_');
			return parts[parts.Length - 2];
		}
	}
}
