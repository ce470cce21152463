namespace Galbemex.BusinessModel
{
	public sealed partial class Ppc
	{
		public sealed partial class Company
		{
		}
	}
}
