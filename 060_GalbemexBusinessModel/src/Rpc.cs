/*
 * The private constructor keeps Rpc a container that cannot be instantiated.
 */
namespace Galbemex.BusinessModel
{
	public sealed partial class Rpc
	{
		private Rpc() {}
	}
}
