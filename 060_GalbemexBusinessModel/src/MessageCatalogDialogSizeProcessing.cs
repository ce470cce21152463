namespace Galbemex.BusinessModel
{
	public sealed partial class MessageCatalog
	{
		public sealed partial class Dialog
		{
			/// <summary>
			/// Size option texts. Values are message keys, and NoOfChars (5723) is lower than
			/// BestFit although it is listed after it.
			/// </summary>
			public enum Size
			{
				/// <summary>
				/// Best fit
				/// </summary>
				BestFit = 5724,

				/// <summary>
				/// No. of chars
				/// </summary>
				NoOfChars = 5723,

				/// <summary>
				/// Standard
				/// </summary>
				Standard = 5725,
			}

		}
	}
}
