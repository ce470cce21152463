/*
 * The private constructor stops code outside Ppc from creating instances, but its nested types
 * remain usable.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Ppc
	{
		private Ppc()
		{
		}
	}
}
