using System;
using System.Diagnostics;

namespace Galbemex.Services.MGOPGCommon.Shared
{
	/// <summary>
	/// Used to log the activities within the library in case the client did not specify a logger mechanism
	/// Will use the system's Trace by default.
	/// </summary>
	public class DefaultILibLogger : ILibLogger, IBasicLibLogger
	{
		/// <summary>
		/// Defines an string to be logged
		/// </summary>
		/// <param name="logData"></param>
		public void Log(string logData)
		{
			// Written at information level whatever LogLevel was given.
			Trace.TraceInformation(logData);
		}

		/// <summary>
		/// Defines an string with an exception to be logged
		/// </summary>
		/// <param name="logData"></param>
		/// <param name="ex"></param>
		public void Log(string logData, Exception ex)
		{
			// Format index 2 is the newline, so the text is the data, a newline, a space and the
			// exception.
			Trace.TraceError("{0}{2} {1}", logData, ex, Environment.NewLine);
		}

		/// <summary>
		/// Logs the specified log level.
		/// </summary>
		/// <param name="logLevel">The log level.</param>
		/// <param name="data">The data.</param>
		public void Log(LogLevel logLevel, string data)
		{
			// logLevel is ignored; every call without an exception is logged as information.
			this.Log(data);
		}

		/// <summary>
		/// Logs the specified log level.
		/// </summary>
		/// <param name="logLevel">The log level.</param>
		/// <param name="data">The data.</param>
		/// <param name="ex">The ex.</param>
		public void Log(LogLevel logLevel, string data, Exception ex)
		{
			// logLevel is ignored; every call with an exception is logged as an error.
			this.Log(data, ex);
		}
	}
}
