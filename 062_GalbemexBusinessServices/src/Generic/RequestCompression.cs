/*
 * Request-side Compression type whose only constructor is internal, so instances come from within
 * this assembly.
 */
namespace Galbemex.BusinessServices.Generic
{
	#region References.
	using Galbemex.BusinessModel.Meta;
	#endregion

	public class RequestCompression : Compression
	{
		#region Constructors, destructors.

		internal RequestCompression()
		{
		}

		#endregion
	}
}
