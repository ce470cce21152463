using System;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.MGOPGCommon.Shared.Messaging;

namespace Galbemex.Services.MGOPGCommon.Shared
{
	/// <summary>
	/// This class validates input data for all the service requests.
	/// </summary>
	public class CheckValidBase
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="CheckValidBase"/> class.
		/// </summary>
		protected CheckValidBase()
		{
		}

		/// <summary>
		/// Checks the value for a null or empty, if so throws the relevant exception
		/// </summary>
		/// <param name="val">The value to be checked for null or empty</param>
		/// <param name="valName">The name of the value used in the exception message</param>
		/// <param name="exCode">The error code to be sent when throwing the exception</param>
		public static void CheckNullOrEmpty(string val, string valName, string exCode)
		{
			if (string.IsNullOrEmpty(val))
			{
				// Thrown errors carry the caller's code, so each service picks its own codes for
				// the same check.
				throw new IPPException(exCode, valName + " is null or empty.");
			}
		}

		/// <summary>
		/// Checks the ID to see if it is null, empty or invalid
		/// </summary>
		/// <param name="id">The id to be checked</param>
		/// <param name="idName">The name of the Id to be used in the exception</param>
		/// <param name="exCodeNull">The exception code to throw if the value is null or empty</param>
		/// <param name="exCodeInvalid">The exception code to throw if the value is invalid</param>
		public static void CheckID(string id, string idName, string exCodeNull, string exCodeInvalid)
		{
			// Null or empty is reported with exCodeNull before parsing, so callers can tell a
			// missing ID from a malformed one.
			if (string.IsNullOrEmpty(id))
			{
				throw new IPPException(exCodeNull, idName + " is null or empty.");
			}
			Guid temp;
			// Any format Guid.TryParse accepts passes, with or without braces or dashes.
			if (!Guid.TryParse(id, out temp))
			{
				throw new IPPException(exCodeInvalid, idName + " Invalid GUID value.");
			}
		}

		/// <summary>
		/// Checks message context for common null values that need to be set to call any service handler from the service operations
		/// </summary>
		/// <param name="messageContext">The message context to check</param>
		/// <param name="exCodeNull">The exception code to throw if the value is null or empty</param>
		/// <param name="exCodeInvalid">The exception code to throw if the value is invalid</param>
		public static void CheckMessageContextBase(IMessageContext messageContext, string exCodeNull, string exCodeInvalid)
		{
			// Must come first; the later checks dereference messageContext.
			CheckNull(messageContext, "MessageContext", exCodeNull);
			CheckID(messageContext.MessageID, "MessageID", exCodeNull, exCodeInvalid);
			CheckNullOrEmpty(messageContext.PayloadMessageType, "PayloadMessageType", exCodeNull);
			CheckNullOrEmpty(messageContext.ProtocolMessageType, "ProtocolMessageType", exCodeNull);
			// Only MessageCategory "1" requires a reply queue; any other value, null or empty
			// skips that check.
			if (!string.IsNullOrEmpty(messageContext.MessageCategory) && messageContext.MessageCategory.Equals("1"))
			{
				CheckNullOrEmpty(messageContext.ReplyQueueName, "ReplyQueueName", exCodeNull);
			}
		}

		/// <summary>
		/// Checkes null
		/// </summary>
		/// <typeparam name="T">Type of the varible to be added</typeparam>
		/// <param name="val">The varible</param>
		/// <param name="valName">The varible name</param>
		/// <param name="exCode">The exception code to throw if the value is null</param>
		public static void CheckNull<T>(T val, string valName, string exCode) where T : class
		{
			if (val is null )
			{
				// The message says "null or empty" although only null is tested here.
				throw new IPPException(exCode, valName + " is null or empty.");
			}				
		}
	}
}
