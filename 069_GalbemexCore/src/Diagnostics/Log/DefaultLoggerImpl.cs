/*
 * Filters entries by a settable severity, starting at Info, and passes each one that passes to
 * every destination in a list that the factory fills.
 */
using System.Collections.Generic;
using Galbemex.Core.Diagnostics.Log.Destinations;

namespace Galbemex.Core.Diagnostics.Log {
	/// <summary>The logger LogManager creates: entries at or above SeverityLevel go to each destination.</summary>
	public class DefaultLoggerImpl : Logger {
		private readonly List<IDestination> m_destinations = new List<IDestination>();

		public DefaultLoggerImpl(string name) : base(name) {
			SeverityLevel = Level.Info;
		}

		public Level SeverityLevel { get; set; }

		public List<IDestination> Destinations {
			get { return m_destinations; }
		}

		public override bool IsEnabledForLevel(Level level) {
			// Off is never enabled, even when SeverityLevel is Off.
			return level != Level.Off && level >= SeverityLevel;
		}

		public override void Log(LogEntry entry) {
			if (!IsEnabledForLevel(entry.Level)) {
				return;
			}
			IDestination[] destinations;
			lock (m_destinations) {
				// The destinations are copied under the lock so DoWrite runs outside it while
				// InitializeLogger may be replacing the list.
				destinations = m_destinations.ToArray();
			}
			foreach (IDestination destination in destinations) {
				destination.DoWrite(entry);
			}
		}
	}
}
