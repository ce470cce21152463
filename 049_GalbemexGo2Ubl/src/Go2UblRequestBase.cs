/*
 * Base for every request type, holding the ApiCode and ApiKeyToken that Go2UblClient sends as the
 * code and token headers.
 */
namespace Galbemex.Go2Ubl
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public class Go2UblRequestBase
    {
        public string ApiCode { get; protected set; }
        public string ApiKeyToken { get; protected set; }

        public Go2UblRequestBase(string apiCode, string apiKeyToken)
        {
            // Null and empty are both rejected with ArgumentNullException naming the parameter;
            // derived classes can still reset both through the protected setters.
            if (String.IsNullOrEmpty(apiCode))
            {
                throw new ArgumentNullException("apiCode");
            }
			
            if (string.IsNullOrEmpty(apiKeyToken))
            {
                throw new ArgumentNullException("apiKeyToken");
            }
			
            ApiCode = apiCode;
            ApiKeyToken = apiKeyToken;
        }
    }
}
