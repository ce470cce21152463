/*
 * Defines remittance suggestion ids 270 to 281 plus UpToDateFrom 466 and FormNo 467. Its cheque
 * members reuse the RemittanceGiros names with the values 279 to 281 instead of 287 to 289.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class Associate
		{
			public enum RemittanceSuggestions
			{
				AllSuppliersWithOpenEntries = 273,
				BalancePerSupplier = 275,
				ChequeNoFromSeries = 281,
				ChequeOptions = 279,
				FirstChequeNo = 280,
				FormNo = 467,
				GeneralOptions = 272,
				GeneralPage = 271,
				MaxAmount = 278,
				OnlySuggestion = 277,
				Pages = 270,
				PaymentHistory = 276,
				SkipSuppliersWithoutOpenEntries = 274,
				UpToDateFrom = 466,
			}
		}
	}
}
