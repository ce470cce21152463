namespace Galbemex.Go2Ubl
{
	using RestSharp;

	/// <summary>
	/// Represents a Rest client factory.
	/// </summary>
	public interface IRestClientFactory
	{
		/// <summary>
		/// Create an Rest client instance.
		/// </summary>
		/// <returns>
		/// The Rest client.
		/// </returns>
		IRestClient Create();
	}
}
