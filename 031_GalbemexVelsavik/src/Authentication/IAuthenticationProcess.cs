using System;

namespace Galbemex.Velsavik.Authentication
{
    /// <summary>
    /// Contains methods to handle the Galbemex Velsavik API authentication process.
    /// </summary>
    public interface IAuthenticationProcess
    {
        /// <summary>
        /// Sends a request to Galbemex Velsavik for a request token.
        /// </summary>
        /// <param name="requestTokenRequest">The request token request object.</param>
        /// <returns>A request token object.</returns>
        VelsavikOAuthToken GetRequestToken(VelsavikRequestTokenRequest requestTokenRequest);

        /// <summary>
        /// Begins an asynchronous call to the Galbemex Velsavik API 
        /// to request a request token.
        /// </summary>
        /// <param name="requestTokenRequest">The get request token object.</param>
        /// <param name="callback">The function to be called when the response is received from the Galbemex Velsavik API.</param>
        /// <param name="asyncState">The additional state to pass to the callback.</param>
        /// <returns>An IAsyncResult that represents the operation being performed.</returns>
        IAsyncResult BeginGetRequestToken(VelsavikRequestTokenRequest requestTokenRequest, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes a call to the Galbemex Velsavik API to request an request token.
        /// </summary>
        /// <param name="result">The result of an asynchronous call to the Galbemex Velsavik API.</param>
        /// <returns>The request token object.</returns>
        VelsavikOAuthToken EndGetRequestToken(IAsyncResult result);

        /// <summary>
        /// Required to authenticate requests to the Velsavik API.  Call this method as the second step of the Velsavik 
        /// authentication process to get the access token, required for all future calls to the Velsavik API.
        /// </summary>
        /// <param name="accessTokenRequest">The Velsavik access token request object.</param>
        /// <returns>The VelsavikOAuthToken</returns>
        VelsavikOAuthToken GetAccessToken(VelsavikAccessTokenRequest accessTokenRequest);

        /// <summary>
        /// Begins an asynchronous call to the Galbemex Velsavik API 
        /// to request an access token.
        /// </summary>
        /// <param name="accessTokenRequest">The get access token object.</param>
        /// <param name="callback">The function to be called when the response is received from the Galbemex Velsavik API.</param>
        /// <param name="asyncState">The additional state to pass to the callback.</param>
        IAsyncResult BeginGetAccessToken(VelsavikAccessTokenRequest accessTokenRequest, AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes a call to the Galbemex Velsavik API to request an access token.
        /// </summary>
        /// <param name="result">The result of an asynchronous call to the Galbemex Velsavik API.</param>
        /// <returns>The access token therefore VelsavikOAuthToken</returns>
        VelsavikOAuthToken EndGetAccessToken(IAsyncResult result);
    }

}
