/*
 * One nested enum with three members numbered 2893–2895; Processing holds the lowest number, 2893.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Ppc
	{
		public sealed partial class AutoreportArchive
		{
			public enum ApprovalOfVatReport
			{
				ChangeSuspensionDate = 2895, 
				Processing = 2893, 
				UpdateTheBatch = 2894, 
			}
		}
	}
}
