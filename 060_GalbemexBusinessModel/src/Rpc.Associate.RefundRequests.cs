/*
 * Defines three refund request ids: Pages 462, GeneralPage 463 and FormNo 464.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class Associate
		{
			public enum RefundRequests
			{
				FormNo = 464,
				GeneralPage = 463,
				Pages = 462,
			}
		}
	}
}
