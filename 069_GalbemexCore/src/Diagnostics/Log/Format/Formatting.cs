using System.Xml;
using Galbemex.Core.Configuration;

namespace Galbemex.Core.Diagnostics.Log.Format {
	/// <summary>A set of formatting options</summary>
	public enum Formatting {
		/// <summary />
		Text,
		/// <summary />
		Xml,
		/// <summary />
		Html,
		/// <summary>Chosen from the file name: Html for .htm/.html, Xml for .xml, else Text.</summary>
		Automatic,
		/// <summary />
		Default = Text
	};
}
