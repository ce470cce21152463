namespace Galbemex.BusinessModel
{
	public sealed partial class MessageCatalog
	{
		public sealed partial class Dialog
		{
			/// <summary>
			/// SRU export texts. DeclYear carries a key-style string as its summary rather than
			/// display wording.
			/// </summary>
			public enum SruExport
			{
				/// <summary>
				/// Declaration type
				/// </summary>
				DeclType = 6018,

				/// <summary>
				/// sru.export.processing.declyear
				/// </summary>
				DeclYear = 6019,
			}

		}
	}
}
