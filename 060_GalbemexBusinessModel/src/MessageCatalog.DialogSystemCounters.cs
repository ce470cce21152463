namespace Galbemex.BusinessModel
{
	public sealed partial class MessageCatalog
	{
		public sealed partial class Dialog
		{
			/// <summary>
			/// System counter texts. It has a single key, 4681.
			/// </summary>
			public enum SystemCounters
			{
				/// <summary>
				/// Access log no
				/// </summary>
				AccessLogNo = 4681,
			}

		}
	}
}
