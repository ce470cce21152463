namespace Galbemex.Services.MGOPGCommon.Shared
{
	/// <summary>
	/// Defines the available event log levels
	/// </summary>
	public enum LogLevel
	{
		/// <summary>
		/// All log levels, from lowest to highest
		/// </summary>
		All = 0,

		/// <summary>
		/// Most fine-grained because it is useful for producing debug output in methods
		/// </summary>
		Finest = 1,

		/// <summary>
		/// Mechanism for retrieving system resource information for diagnostic purposes
		/// </summary>
		Verbose = 2,

		/// <summary>
		/// Follow blocks of execution at the method level
		/// </summary>
		Finer = 4,

		/// <summary>
		/// Follow blocks of execution at the method level
		/// </summary>
		Trace = 8,

		/// <summary>
		/// Low-level tracing of the execution of an application
		/// </summary>
		Fine = 16,

		/// <summary>
		/// Provides general debugging information
		/// </summary>
		Debug = 32,

		/// <summary>
		/// Informational event log level
		/// </summary>
		Info = 64,

		/// <summary>
		/// An application event that might indicate a potential problem
		/// </summary>
		Warning = 128,

		/// <summary>
		/// An error event that should not normally occur. This is the recommended log level for logging exceptions
		/// </summary>
		Error = 256,

		/// <summary>
		/// A critical error has occurred that will most likely abort the application
		/// </summary>
		Severe = 512,

		/// <summary>
		/// A critical error has occurred that will most likely abort the application.
		/// Deprecated - use Severe instead.
		/// </summary>
		Fatal = 1024,

		/// <summary>
		/// A critical error has occurred that will result in immediate shut down of the application
		/// </summary>
		Emergency = 2048,

		// Other names the callers use for the levels above.
		Debugging = Debug,
		DEBUG = Debug,
		LOG_DEBUG = Debug,
		debug = Debug,
		Information = Info,
		INFO = Info,
		LogInfo = Info,
		SendIPP = Info,
		WARNING = Warning,
		Security = Warning,
		ERROR = Error,
		LOG_ERROR = Error,
		LogError = Error,
		Exception = Error,
		UserError = Error,
		alert = Severe,
		Unknown = All,
		VerboseFull = Verbose,
		Always = Emergency,

		/// <summary>
		/// Application-specific log level used to indicate log levels above what the application uses to ensure turning off logging
		/// </summary>
		Off = int.MaxValue
	}
}
