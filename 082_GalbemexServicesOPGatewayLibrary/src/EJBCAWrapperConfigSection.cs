/*
 * Defines a configuration section that adds a required wrapperAddress string to its base section's
 * settings; CertificateUtility loads it as ejbcaWrapperConfig and builds its endpoint Uri from
 * WrapperAddress.
 */
using System.Configuration;
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.OPGateway.Library.Installer
{
    public class EJBCAWrapperConfigSection : BindingsConfigurationSection
    {
        private readonly ConfigurationProperty m_wrapperAddress;
        
        public EJBCAWrapperConfigSection()
        {
            m_wrapperAddress = new ConfigurationProperty("wrapperAddress",
                     typeof(string), null, ConfigurationPropertyOptions.IsRequired);
            // The getter and setter below go through this same ConfigurationProperty object, so it
            // must be registered here first.
            s_properties.Add(m_wrapperAddress);
        }

        [ConfigurationProperty("wrapperAddress", DefaultValue = "", IsRequired = true)]
        public string WrapperAddress
        {
            get
            {
                return  (string)this[m_wrapperAddress];
            }
            set
            {
                this[m_wrapperAddress] = value;
            }
        }
    }
}
