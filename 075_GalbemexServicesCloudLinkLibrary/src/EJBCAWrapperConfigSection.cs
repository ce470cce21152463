/*
 * Adds a required wrapperAddress attribute to the bindings configuration section, with a typed
 * property to read and write it.
 */
using System.Configuration;
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.CloudLink.Library.Installer
{
    /// <summary>
    /// EJBCAWrapper extensions to the bindings configuration section.
    /// </summary>
    public class EJBCAWrapperConfigSection : BindingsConfigurationSection
    {
        private readonly ConfigurationProperty m_wrapperAddress;

        public EJBCAWrapperConfigSection() : base()
        {
            m_wrapperAddress = new ConfigurationProperty("wrapperAddress", typeof (string), null, ConfigurationPropertyOptions.IsRequired);
            // Adding the property to the base class's s_properties collection is what lets the
            // configuration system read the attribute. Because the property is marked required, a
            // config section without the attribute fails to load.
            s_properties.Add(m_wrapperAddress);
        }

        /// <summary>
        /// Defines the server address for the wrapper.
        /// </summary>
        [ConfigurationProperty("wrapperAddress", DefaultValue = "", IsRequired = true, IsDefaultCollection = false)]
        public string WrapperAddress
        {
            get { return (string)base[m_wrapperAddress]; }
            set { base[m_wrapperAddress] = value; }
        }
    }
}
