using System.Collections.Generic;
namespace Galbemex.Core.Diagnostics.Log {
	// we keep this on the same level as the logger class, 'cause it has a similar level of deprication as the old ILog interface.
	using Galbemex.Core.Configuration;

	/// <summary>The simplest logging interface.</summary>
	public interface ILog {
		/// <summary>Log an entry based on the serverity, message, detail, category list and an eventual exception </summary>
		void Log(Level serverityLevel, string message, object messageDetail, List<string> categories, System.Exception exception);
		/// <summary>Log a LogEntry strucrure</summary>
		void Log(LogEntry entry);

		/// <summary>Indicates whether a level is enabled for this logging level.</summary>
        bool IsEnabledForLevel(Level level);
	}
}
