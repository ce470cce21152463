/*
 * Captures one event's data and local time, and walks the call stack to record the method, source
 * file and line that logged it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Galbemex.Core.Diagnostics.Log {
	/// <summary>One logged event, with the place in the code that logged it.</summary>
	public class LogEntry {
		public LogEntry(string loggerName, Level level, string message, object messageDetail, List<string> categories, Exception exception) {
			LoggerName = loggerName;
			Level = level;
			Message = message;
			Detail = messageDetail;
			Categories = categories;
			Exception = exception;
			Time = DateTime.Now;
			// The caller is the first frame outside the logging namespaces.
			foreach (StackFrame frame in new StackTrace(1, true).GetFrames() ?? new StackFrame[0]) {
				var method = frame.GetMethod();
				if (method == null || (method.DeclaringType != null && method.DeclaringType.Namespace != null
					&& method.DeclaringType.Namespace.StartsWith(typeof(LogEntry).Namespace, StringComparison.Ordinal))) {
					continue;
				}
				// When every frame is skipped, CallMethod and CallFile stay null and CallLine
				// stays 0.
				CallMethod = (method.DeclaringType != null ? method.DeclaringType.FullName + "." : "") + method.Name;
				// Without debug symbols the file name is null and the line is 0.
				CallFile = frame.GetFileName();
				CallLine = frame.GetFileLineNumber();
				break;
			}
		}

		public string LoggerName { get; private set; }
		public Level Level { get; private set; }
		public string Message { get; private set; }
		public object Detail { get; private set; }
		public List<string> Categories { get; private set; }
		public Exception Exception { get; private set; }
		public DateTime Time { get; private set; }
		public string CallMethod { get; private set; }
		public string CallFile { get; private set; }
		public int CallLine { get; private set; }
	}
}
