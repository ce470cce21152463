/*
 * Thin wrappers over Encoding.UTF8, Encoding.ASCII and Convert.FromBase64String, each turning its
 * input into the other form in one call.
 */
using System;
using System.Text;

namespace Galbemex.Services.MGOPGCommon.Shared.Utilities
{
	/// <summary>
	/// Converts between strings and byte arrays.
	/// </summary>
	public static class StringByteArrayConverter
	{
		public static string UTF8ByteArrayToString(byte[] bytes) => Encoding.UTF8.GetString(bytes);

		public static string ASCIIByteArrayToString(byte[] bytes) => Encoding.ASCII.GetString(bytes);

		public static byte[] Base64StringToByteArray(string base64) => Convert.FromBase64String(base64);
	}
}
