namespace Galbemex.BusinessModel
{
	public sealed partial class MessageCatalog
	{
		public sealed partial class Dialog
		{
			/// <summary>
			/// SQL logging dialog texts. Each value is a message key from 5854 to 5859, listed by
			/// name rather than by number.
			/// </summary>
			public enum SqlLog
			{
				/// <summary>
				/// Append
				/// </summary>
				Append = 5858,

				/// <summary>
				/// Logging
				/// </summary>
				Logging = 5854,

				/// <summary>
				/// Off
				/// </summary>
				Off = 5855,

				/// <summary>
				/// To aux
				/// </summary>
				ToAux = 5859,

				/// <summary>
				/// To file
				/// </summary>
				ToFile = 5857,

				/// <summary>
				/// View file
				/// </summary>
				ViewFile = 5856,
			}
		}
	}
}
