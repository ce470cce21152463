namespace Galbemex.BusinessModel
{
	public sealed partial class MessageCatalog
	{
		public sealed partial class Dialog
		{
			/// <summary>
			/// Texts for deleting the system log. InformationDeleteLogFromDate and
			/// InformationDeleteLogToDate hold continuation fragments, so their text is meant to
			/// follow other messages rather than stand alone.
			/// </summary>
			public enum SystemDataDeleteLog
			{
				/// <summary>
				/// You are about to delete log for all companies
				/// </summary>
				InformationDeleteLog = 8128,

				/// <summary>
				/// Log will be deleted from date selected to system date
				/// </summary>
				InformationDeleteLogAddFromDate = 8131,

				/// <summary>
				/// If not "To Date" is entered, system will take the client date
				/// </summary>
				InformationDeleteLogAddToDate = 8133,

				/// <summary>
				/// If no firm is selected, then log for all firms will be deleted
				/// </summary>
				InformationDeleteLogAllCompanies = 8129,

				/// <summary>
				/// that you do not want to delete.\\r\\nIn case there is no date, system will not delete any log
				/// </summary>
				InformationDeleteLogFromDate = 8130,

				/// <summary>
				/// that you do not want to delete.\\r\\nIn case that no "To Date" is entered, system will take the
				/// </summary>
				InformationDeleteLogToDate = 8132,
			}

		}
	}
}
