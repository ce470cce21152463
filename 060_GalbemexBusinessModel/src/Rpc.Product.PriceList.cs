/*
 * Defines price list ids: criteria 293 to 298, then GeneralPage 478, Date 479 and FormNo 480,
 * under the non-partial Product.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed class Product
		{
			public Product() {}
			public enum PriceList
			{
				CriteriaPage = 294,
				CurrencyNo = 296,
				CustomerNo = 295,
				Date = 479,
				FormNo = 480,
				GeneralPage = 478,
				Gross = 298,
				Pages = 293,
				VatCode = 297,
			}
		}
	}
}
