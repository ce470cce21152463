namespace Galbemex.BusinessModel
{
	public sealed partial class MessageCatalog
	{
		public sealed partial class Dialog
		{
			/// <summary>
			/// Sum line texts. Each value is the numeric key of its message.
			/// </summary>
			public enum SkipSumLines
			{
				/// <summary>
				/// Sum lines
				/// </summary>
				SumLines = 4978,

				/// <summary>
				/// Switch
				/// </summary>
				Switch = 4979,
			}

		}
	}
}
