/*
 * Response-side Decompression over a byte array, optionally with a Model passed to the base;
 * Response uses the model form to decode context results.
 */
namespace Galbemex.BusinessServices.Generic
{
	#region References.
	using System;
	using Galbemex.BusinessModel.Meta;
	#endregion

	public class ResponseDecompression : Decompression
	{
		#region Constructors, destructors.

		internal ResponseDecompression(Byte[] bytes)
			: base(bytes)
		{
		}

		internal ResponseDecompression(Byte[] bytes, Model model)
			: base(bytes, model)
		{
		}

		#endregion
	}
}
