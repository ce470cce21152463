namespace Galbemex.Services.MGOPGCommon.Shared.Exceptions
{
	/// <summary>
	/// Exception Block Values to be used when validating inputs
	/// </summary>
	public class ExceptionMessagesBase
	{
		/// <summary>
		/// OP_Plugin(XML Mapping) Invalid GUID
		/// </summary>
		public const string OP_PLUGIN_INVALID_GUID = "402";

		/// <summary>
		/// OP_Plugin(XML Mapping) Value NULL
		/// </summary>
		public const string OP_PLUGIN_NULLVALUES = "403";

		/// <summary>
		/// OP_Plugin(XML Mapping) Invalid Value
		/// </summary>
		public const string OP_PLUGIN_WRONGVALUES = "404";

		/// <summary>
		/// Null values message
		/// </summary>
		public const string NULLVALUES_MSG = " is null or empty.";

		/// <summary>
		/// Invalid GUID Value
		/// </summary>
		public const string INVALID_GUID_MSG = " Invalid GUID value.";

		/// <summary>
		/// Invalid Value
		/// </summary>
		public const string INVALID_VALUE_MSG = " Invalid value.";

		/// <summary>
		/// Initializes a new instance of the <see cref="ExceptionMessagesBase"/> class.
		/// </summary>
		protected ExceptionMessagesBase()
		{
		}
	}
}
