using System;
using System.Diagnostics;

namespace Galbemex.Services.MGOPGCommon.Shared
{
	/// <summary>
	/// Represents a default implementation of <see cref="IBasicLibLogger"/>.
	/// </summary>
	public class DefaultIBasicLibLogger : IBasicLibLogger
	{
		/// <summary>
		/// Logs the specified trace level.
		/// </summary>
		/// <param name="logLevel">The log level.</param>
		/// <param name="data">The data.</param>
		public void Log(LogLevel logLevel, string data)
		{
			// logLevel is ignored; all messages are written at information level.
			Trace.TraceInformation(data);
		}

		/// <summary>
		/// Logs the specified trace level.
		/// </summary>
		/// <param name="logLevel">The log level.</param>
		/// <param name="data">The data.</param>
		/// <param name="ex">The ex.</param>
		public void Log(LogLevel logLevel, string data, Exception ex)
		{
			// Same layout as DefaultILibLogger: data, newline, then the exception.
			Trace.TraceError("{0}{2} {1}", data, ex, Environment.NewLine);
		}
	}
}
