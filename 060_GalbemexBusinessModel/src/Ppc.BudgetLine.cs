/*
 * Four members numbered 2865–2868; OrganisationalUnits is lowest, despite alphabetical
 * declaration.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Ppc
	{
		public sealed partial class BudgetLine
		{
			public enum Distribution
			{
				DistributionKey = 2866, 
				OrganisationalUnits = 2865, 
				PeriodKey = 2868, 
				Time = 2867, 
			}
		}
	}
}
