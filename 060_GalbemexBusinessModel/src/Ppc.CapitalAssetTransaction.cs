/*
 * Two members: ValueDate 182 and DeleteCurrencyCorrectionDataRowsForAccountType 183.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Ppc
	{
		public sealed partial class CapitalAssetTransaction
		{
			public enum CurrencyCorrection
			{
				DeleteCurrencyCorrectionDataRowsForAccountType = 183, 
				ValueDate = 182, 
			}
		}
	}
}
