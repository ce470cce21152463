/*
 * Defines the named logger base: subclasses decide which levels are enabled and where an entry
 * goes. The convenience methods all funnel into one overload, which checks the level before it
 * builds a LogEntry. Because the check comes first, a disabled level never pays for the stack walk
 * in the LogEntry constructor.
 */
using System;
using System.Collections.Generic;

namespace Galbemex.Core.Diagnostics.Log {
	/// <summary>Builds a log message only when the level is enabled.</summary>
	public delegate string LogMessageDelegate();

	/// <summary>A named logger; LogManager hands out one per name.</summary>
	public abstract class Logger : ILog {
		private readonly string m_name;

		/// <summary>
		/// The name is fixed for the logger's life and is copied into every entry it creates.
		/// </summary>
		protected Logger(string name) {
			m_name = name;
		}

		/// <summary>The name the logger was created with.</summary>
		public string Name {
			get { return m_name; }
		}

		public abstract bool IsEnabledForLevel(Level level);

		public abstract void Log(LogEntry entry);

		public void Log(Level serverityLevel, string message, object messageDetail, List<string> categories, Exception exception) {
			// The check comes before new LogEntry because the constructor walks the stack;
			// DefaultLoggerImpl.Log checks the level again, so entries logged straight through
			// Log(LogEntry) are filtered too.
			if (IsEnabledForLevel(serverityLevel)) {
				Log(new LogEntry(m_name, serverityLevel, message, messageDetail, categories, exception));
			}
		}

		/// <summary>
		/// These overloads pass null categories; only the five-argument form sets them.
		/// </summary>
		public void Log(Level level, string message) { Log(level, message, null, null, null); }
		public void Log(Level level, string message, object messageDetail) { Log(level, message, messageDetail, null, null); }
		public void Log(Level level, string message, object messageDetail, Exception exception) { Log(level, message, messageDetail, null, exception); }

		/// <summary>
		/// Each level method passes either a detail or an exception, never both; Log with four
		/// arguments gives both.
		/// </summary>
		public void Debug(string message) { Log(Level.Debug, message, null, null, null); }
		public void Debug(string message, object messageDetail) { Log(Level.Debug, message, messageDetail, null, null); }
		public void Debug(string message, Exception exception) { Log(Level.Debug, message, null, null, exception); }

		public void Info(string message) { Log(Level.Info, message, null, null, null); }
		public void Info(string message, object messageDetail) { Log(Level.Info, message, messageDetail, null, null); }
		public void Info(string message, Exception exception) { Log(Level.Info, message, null, null, exception); }

		public void Warning(string message) { Log(Level.Warning, message, null, null, null); }
		public void Warning(string message, object messageDetail) { Log(Level.Warning, message, messageDetail, null, null); }
		public void Warning(string message, Exception exception) { Log(Level.Warning, message, null, null, exception); }

		public void Error(string message) { Log(Level.Error, message, null, null, null); }
		public void Error(string message, object messageDetail) { Log(Level.Error, message, messageDetail, null, null); }
		public void Error(string message, Exception exception) { Log(Level.Error, message, null, null, exception); }

		public void Fatal(string message) { Log(Level.Fatal, message, null, null, null); }
		public void Fatal(string message, object messageDetail) { Log(Level.Fatal, message, messageDetail, null, null); }
		public void Fatal(string message, Exception exception) { Log(Level.Fatal, message, null, null, exception); }
	}
}
