/*
 * Defines request data contracts in a shared namespace: one carries a token, and two carry a user
 * name, a password and an asset application instance URI. Every member is marked IsRequired, so
 * deserializing a message that lacks any of them fails.
 */
using System.Runtime.Serialization;

namespace Galbemex.Services.OPGateway.Shared
{
    [DataContract(Namespace = "http://www.galbemex.com/integration/opg")]
    public class OPGActivateODIntegrationVonRequest
    {
        /// <summary>
        /// IsRequired makes deserialization fail when the token element is absent.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Token { get; set; }

        public OPGActivateODIntegrationVonRequest()
        {}

        public OPGActivateODIntegrationVonRequest(string token)
        {
            Token = token;
        }
    }

    [DataContract(Namespace = "http://www.galbemex.com/integration/opg")]
    public class OPGIsOfAssetUriRequest
    {
        [DataMember(IsRequired = true)]
        public string UserName { get; set; }
        [DataMember(IsRequired = true)]
        public string Password { get; set; }
        [DataMember(IsRequired = true)]
        public string AssetApplicationInstanceUri { get; set; }
        
        public OPGIsOfAssetUriRequest()
        {}

        /// <summary>
        /// assetUri fills AssetApplicationInstanceUri.
        /// </summary>
        public OPGIsOfAssetUriRequest(string userName, string password, string assetUri)
        {
            UserName = userName;
            Password = password;
            AssetApplicationInstanceUri = assetUri;
        }
    }

    [DataContract(Namespace = "http://www.galbemex.com/integration/opg")]
    public class OPGAssetActivateODIntegrationRequest
    {
        [DataMember(IsRequired = true)]
        public string UserName { get; set; }
        [DataMember(IsRequired = true)]
        public string Password { get; set; }
        [DataMember(IsRequired = true)]
        public string AssetApplicationInstanceUri { get; set; }
        
        public OPGAssetActivateODIntegrationRequest()
        {}

		/// <summary>
		/// assetApplicationUri fills AssetApplicationInstanceUri, as assetUri does in the previous
		/// type.
		/// </summary>
		public OPGAssetActivateODIntegrationRequest(string userName, string password, string assetApplicationUri)
        {
            UserName = userName;
            Password = password;
            AssetApplicationInstanceUri = assetApplicationUri;
        }
    }
}
