/*
 * Defines remittance giro ids 282 to 292 with FormNo 468 and ValueDate 469. The cheque group is
 * ChequeOptions 287, FirstChequeNo 288 and ChequeNoFromSeries 289.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class Associate
		{
			public enum RemittanceGiros
			{
				Accounting = 291,
				AllSuppliersWithOpenEntries = 285,
				ChequeNoFromSeries = 289,
				ChequeOptions = 287,
				DirectUpdate = 292,
				FirstChequeNo = 288,
				FormNo = 468,
				GeneralPage = 283,
				MaxAmount = 286,
				Pages = 282,
				PostProcessing = 290,
				UpToDateFrom = 284,
				ValueDate = 469,
			}
		}
	}
}
