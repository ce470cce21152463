/*
 * Request-side Decompression over a byte array, adding nothing to the base type; only this
 * assembly can construct it.
 */
namespace Galbemex.BusinessServices.Generic
{
	#region References.
	using System;
	using Galbemex.BusinessModel.Meta;
	#endregion

	public class RequestDecompression : Decompression
	{
		#region Constructors, destructors.

		internal RequestDecompression(Byte[] bytes)
			: base(bytes)
		{
		}

		#endregion
	}
}
