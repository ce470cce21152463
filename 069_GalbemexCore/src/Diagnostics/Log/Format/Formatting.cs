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
		/// <summary />
		Default = Text
	};
}
