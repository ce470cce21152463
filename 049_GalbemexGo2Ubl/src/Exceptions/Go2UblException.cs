namespace Galbemex.Go2Ubl.Exceptions
{
	using System;
	using System.Runtime.Serialization;
	
	/// <summary>
	/// Exception thrown when the Go2Ubl WebService call failed.
	/// </summary>
	[Serializable]
	public class Go2UblException : Exception 
	{	
		/// <summary>
		/// Initializes a new instance of the <see cref="Go2UblException"/> class.
		/// </summary>
		public Go2UblException() : base() 
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Go2UblException"/> class.
		/// </summary>
		/// <param name="message">
		/// The message.
		/// </param>
		public Go2UblException(string message) : base(message) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Go2UblException"/> class.
		/// </summary>
		/// <param name="message">
		/// The message.
		/// </param>
		/// <param name="inner">
		/// The inner.
		/// </param>
		public Go2UblException(string message, Exception inner) : base(message, inner) 
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Go2UblException"/> class.
		/// </summary>
		/// <param name="info">
		/// The info.
		/// </param>
		/// <param name="context">
		/// The context.
		/// </param>
		protected Go2UblException(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
		}
	}
}
