using System;

namespace Galbemex.Services.MGOPGCommon.Shared
{

	/// <summary>
	/// Represents the interface for logging
	/// </summary>
	public interface ILibLogger : IBasicLibLogger
	{
		/// <summary>
		/// Logs the specified data.
		/// </summary>
		/// <param name="logData">The log data.</param>
		void Log(string logData);

		/// <summary>
		/// Logs the specified data.
		/// </summary>
		/// <param name="logData">The log data.</param>
		/// <param name="ex">The ex.</param>
		void Log(string logData, Exception ex);

		/// <summary>
		/// Logs the specified log level.
		/// </summary>
		/// <param name="logLevel">The log level.</param>
		/// <param name="data">The data.</param>
		void Log(LogLevel logLevel, string data);

		/// <summary>
		/// Logs the specified log level.
		/// </summary>
		/// <param name="logLevel">The log level.</param>
		/// <param name="data">The data.</param>
		/// <param name="ex">The ex.</param>
		void Log(LogLevel logLevel, string data, Exception ex);
	}
}
