/*
 * Holds fixed addresses for the token request and the transaction service; the transaction address
 * ends in a slash.
 */
namespace Galbemex.Net.DataLake.Client.Constants
{
	public static class ProductionUrls
    {
        public const string OAuthUrl = "https://apistorage.example/oauth/token";
        public const string TransactionUrl = "https://apitransaction.example/";
    }
}
