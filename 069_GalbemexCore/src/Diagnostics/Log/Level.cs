using Galbemex.Core.Configuration;
using Galbemex.Core.Diagnostics.Log.Destinations;

namespace Galbemex.Core.Diagnostics.Log {
	/// <summary>Logging levels, used by logging system or for filtering</summary>
	public enum Level {
		/// <summary />
		Off         = int.MaxValue,
		/// <summary />
		Emergency   = 2048,
		/// <summary />
		Fatal       = 1024,
		/// <summary />
		Severe      =  512,
		/// <summary />
		Error       =  256,
		/// <summary />
		Warning     =  128,
		/// <summary />
		Info        =   64,
		/// <summary />
		Debug       =   32,

		/// <summary />
		Fine        =   16,
		/// <summary />
		Trace       =    8,
		/// <summary />
		Finer       =    4,
		/// <summary />
		Verbose     =    2,
		/// <summary />
		Finest      =    1,
		/// <summary />
		All			=    0,

		/// <summary>Lower-case names of the same levels, as some callers write them.</summary>
		all = All,
		/// <summary />
		debug = Debug,
		/// <summary />
		warn = Warning,
		/// <summary />
		error = Error,
		/// <summary />
		fatal = Fatal
	};
}
