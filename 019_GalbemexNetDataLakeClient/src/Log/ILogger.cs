/*
 * Defines a five-level logging contract (info, warning, error, debug, fatal), each level with and
 * without an exception. The trailing parameters carry CallerMemberName, CallerFilePath and
 * CallerLineNumber, so the compiler fills in the calling member, source file and line when a
 * caller omits them; passing them explicitly overrides that.
 */
using System;
using System.Runtime.CompilerServices;

namespace Galbemex.Net.DataLake.Client.Log
{
	public interface ILogger
	{
		//Information
		void LogInfo(object message, [CallerMemberName] string memberName = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);
		/// <summary>
		/// The exception comes before the caller-info parameters, so a call such as LogInfo("x",
		/// ex) binds ex here instead of trying to pass it as memberName; message is typed object,
		/// so any value can be logged.
		/// </summary>
		void LogInfo(object message, Exception exception, [CallerMemberName] string memberName = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);

		//Warning
		void LogWarning(object message, [CallerMemberName] string memberName = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);
		void LogWarning(object message, Exception exception, [CallerMemberName] string memberName = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);

		//Error
		void LogError(object message, [CallerMemberName] string memberName = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);
		void LogError(object message, Exception exception, [CallerMemberName] string memberName = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);

		//Debug
		void LogDebug(object message, [CallerMemberName] string memberName = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);
		void LogDebug(object message, Exception exception, [CallerMemberName] string memberName = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);

		/// <summary>
		/// The callback form lets an implementation put off building the message until it invokes
		/// the delegate, so an expensive message need not be built when debug output is not
		/// written.
		/// </summary>
		void LogDebug(Func<object> callback, [CallerMemberName] string memberName = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);
		void LogDebug(Func<object> callback, Exception exception, [CallerMemberName] string memberName = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);

		//Fatal
		void LogFatal(object message, [CallerMemberName] string memberName = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);
		void LogFatal(object message, Exception exception, [CallerMemberName] string memberName = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);
	}
}
