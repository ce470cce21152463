/*
 * The nested CopyBudget enum has a single member, Year, numbered 2743.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Ppc
	{
		public sealed partial class Budget
		{
			public enum CopyBudget
			{
				Year = 2743, 
			}
		}
	}
}
