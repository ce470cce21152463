/*
 * Declares an empty sealed class that holds only a public no-op constructor.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		public sealed class CustomerDocument
		{
			public CustomerDocument() {}
		}
	}
}
