/*
 * Defines consignment note ids 18 to 21 with FormNo 486. The partial Order's parameterless
 * constructor is declared in this part.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed partial class Order
		{
			public Order() {}
			public enum ConsignmentNotes
			{
				AccumulatedOutput = 21,
				Date = 20,
				FormNo = 486,
				GeneralPage = 19,
				Pages = 18,
			}
		}
	}
}
