/*
 * Builds eAccountingClient instances from one set of settings. The parameterless constructor loads
 * the defaults through eAccountingSettingProvider.
 */
using Galbemex.eAccounting.Properties;
using Galbemex.eAccounting.Authentication;

namespace Galbemex.eAccounting
{
    public class eAccountingClientFactory 
    {
        private eAccountingSetting _settings;
    
        public eAccountingClientFactory()
            : this(eAccountingSettingProvider.GetDefaulteAccountingSetting())
        {

        }

        public eAccountingClientFactory(eAccountingSetting settings)
        {
            _settings = settings;
        }

        public eAccountingClient Create()
        {
            // Each call makes a new client with its own RestClientFactory, and all of them share
            // the same settings object.
            return new eAccountingClient(new RestClientFactory(_settings));
        }
        
    }
   
}
