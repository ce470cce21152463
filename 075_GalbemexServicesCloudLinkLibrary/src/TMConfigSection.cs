/*
 * Adds a required tunnelManagerAddress attribute to the bindings configuration section. The
 * TunnelManagerAddress property reads and writes it through the same ConfigurationProperty object.
 */
using System.Configuration;
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.CloudLink.Library.Installer
{
    /// <summary>
    /// TM extensions to the bindings configuration section.
    /// </summary>
    public class TMConfigSection : BindingsConfigurationSection
    {
        private readonly ConfigurationProperty m_tunnelManagerAddress;

        public TMConfigSection() : base()
        {
            m_tunnelManagerAddress = new ConfigurationProperty("tunnelManagerAddress", typeof (string), null, ConfigurationPropertyOptions.IsRequired);
            // The property is added to the base class's s_properties collection so that the
            // attribute is parsed from configuration. Because of IsRequired, a section without the
            // attribute fails to load.
            s_properties.Add(m_tunnelManagerAddress);
        }

        /// <summary>
        /// Defines the server address for the tunnel manager.
        /// </summary>
        [ConfigurationProperty("tunnelManagerAddress", DefaultValue = "", IsRequired = true, IsDefaultCollection = false)]
        public string TunnelManagerAddress
        {
            // Goes through the ConfigurationProperty object, not the name string, so it uses the
            // same property that was added to the collection.
            get { return (string)base[m_tunnelManagerAddress]; }
            set { base[m_tunnelManagerAddress] = value; }
        }
    }
}
