namespace Galbemex.BusinessModel
{
	public sealed partial class MessageCatalog
	{
		public sealed partial class Dialog
		{
			/// <summary>
			/// System data settings texts. Most keys run from 6700 to 6718, but
			/// IntersectionInsteadOfUnionOfRestrictionsOnRolesInVud uses 10895. A new member
			/// therefore cannot assume the next number after 6718 is free.
			/// </summary>
			public enum SystemDataProcessing
			{
				/// <summary>
				/// Use altinntest.altinn.no in send
				/// </summary>
				AltinnTest = 6713,

				/// <summary>
				/// Use asynchronous select in dynamic web client
				/// </summary>
				AsyncSelect = 6712,

				/// <summary>
				/// Use test endpoint for Karizma.Invoicing in VB Autoinvoice
				/// </summary>
				AutoInvoiceTest = 6715,

				/// <summary>
				/// Blank password is not allowed
				/// </summary>
				BlankPasswordIsNotAllowed = 6707,

				/// <summary>
				/// Log and fix Citrix universal printer driver
				/// </summary>
				CitrixUniversalPrintDriverFix = 6710,

				/// <summary>
				/// Use intersection rather then union when concatenating restrictions on roles in VUD
				/// </summary>
				IntersectionInsteadOfUnionOfRestrictionsOnRolesInVud = 10895,

				/// <summary>
				/// Log changing of access groups
				/// </summary>
				LogChangingOfAccessGroups = 6709,

				/// <summary>
				/// Specify if some workstations have low metric
				/// </summary>
				LowMetric = 6711,

				/// <summary>
				/// Miscellaneous
				/// </summary>
				Misc = 6700,

				/// <summary>
				/// Galbemex Business will exit when Galbemex Financials I is activated
				/// </summary>
				NeedBigToStart = 6705,

				/// <summary>
				/// Only use Windows log on for all users
				/// </summary>
				OnlyWindowsLogOn = 6702,

				/// <summary>
				/// Reset document copies to 0 and pending original (for backwards compatability)
				/// </summary>
				PreventEditingOfFormWithDocumentCopies = 6708,

				/// <summary>
				/// Reporting
				/// </summary>
				Reporting = 6716,

				/// <summary>
				/// Send altinn form without error control
				/// </summary>
				SendAltinnFormWithoutErrorControl = 6714,

				/// <summary>
				/// Set eof when importing data from upgraded VB system
				/// </summary>
				SetEofAfterImport = 6706,

				/// <summary>
				/// Sort database tab at onstartupdb/onwritedb on firm name
				/// </summary>
				SortFirmsOnName = 6704,

				/// <summary>
				/// Dynamic web client will be started
				/// </summary>
				StartGalbemexReportingWebClient = 6718,

				/// <summary>
				/// Galbemex Reporting windows client will be started
				/// </summary>
				StartGalbemexReportingWindowsClient = 6717,

				/// <summary>
				/// Only use VUD log on for all users
				/// </summary>
				VudLogOn = 6703,

				/// <summary>
				/// VB knows both Windows log on and VUD for each user
				/// </summary>
				WindowsLogOn = 6701,
			}

		}
	}
}
