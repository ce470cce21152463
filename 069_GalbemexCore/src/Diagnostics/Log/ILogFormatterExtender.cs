using System;
using Galbemex.Core.Diagnostics.Log.Format;

namespace Galbemex.Core.Diagnostics.Log {
	/// <summary>Extends a log formatter with the conversion of custom keywords</summary>
	public interface ILogFormatterExtender {
		/// <summary>Convert a keyword of a log entry to a string</summary>
		string KeywordToString(string keyword, LogEntry entry, FormattingHelper helper);
	}

}
