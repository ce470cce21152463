/*
 * Declares the contract for obtaining OAuth tokens, with End calls taking an IAsyncResult, and a
 * factory contract that produces HTTP clients for two separate addresses.
 */
using System;
using System.Net.Http;

namespace Galbemex.eAccounting.Authentication
{
	public interface IAuthenticationProcess
	{
		eAccountingOAuthToken EndGetRequestToken(IAsyncResult result);
		eAccountingOAuthToken GetAccessToken(eAccountingAccessTokenRequest accessTokenRequest);
		IAsyncResult BeginGetAccessToken(eAccountingAccessTokenRequest accessTokenRequest, AsyncCallback callback, object asyncState);
		eAccountingOAuthToken EndGetAccessToken(IAsyncResult result);
	}

	public interface IRestClientFactory
	{
		/// <summary>
		/// Create targets the main API, while CreateAuth targets the authentication endpoint.
		/// </summary>
		HttpClient Create();
		HttpClient CreateAuth();
	}
}
