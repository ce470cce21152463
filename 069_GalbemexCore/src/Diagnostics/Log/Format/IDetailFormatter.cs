using System;

namespace Galbemex.Core.Diagnostics.Log.Format {
	/// <summary>A formatter for the message detail</summary>
	public interface IDetailFormatter {
		/// <summary>Convert a detail object to a string</summary>
		string DetailToString(object detail, FormattingHelper helper);
	}
}
