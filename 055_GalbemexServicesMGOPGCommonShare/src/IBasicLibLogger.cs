using System;

namespace Galbemex.Services.MGOPGCommon.Shared
{
	/// <summary>
	/// Represents a default interface for logging
	/// </summary>
	public interface IBasicLibLogger
	{

		/// <summary>
		/// Logs the specified data.
		/// </summary>
		/// <param name="logLevel">The log level.</param>
		/// <param name="data">The data.</param>
		void Log(LogLevel logLevel, string data);

		/// <summary>
		/// Logs the specified data.
		/// </summary>
		/// <param name="logLevel">The log level.</param>
		/// <param name="data">The data.</param>
		/// <param name="ex">The ex.</param>
		void Log(LogLevel logLevel, string data, Exception ex);
	}
}
