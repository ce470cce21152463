/*
 * Defines label ids: Pages 487, GeneralPage 488, Date 489 and FormNo 490.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class Order
		{
			public enum Labels
			{
				Date = 489,
				FormNo = 490,
				GeneralPage = 488,
				Pages = 487,
			}
		}
	}
}
