/*
 * Holds four timeout settings (open, close, receive and send) as a .NET configuration section,
 * each read as a TimeSpan attribute and falling back to a default when the attribute is absent.
 * The constructor builds one ConfigurationProperty per setting and gathers them into the
 * collection that Properties returns, which is the set of properties the configuration system uses
 * for this section. The typed properties then read and write through the base indexer with those
 * same property objects. The defaults are two minutes to open, one to close, ten to receive and
 * five to send.
 */
using System;
using System.Configuration;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.CodeDom.Compiler;

namespace Galbemex.Services.OPGateway.Shared
{
    public class BindingsConfigurationSection : ConfigurationSection
	{
        public ConfigurationProperty m_openTimeout;
        public ConfigurationProperty m_closeTimeout;
        public ConfigurationProperty m_receiveTimeout;
        public ConfigurationProperty m_sendTimeout;
        public ConfigurationPropertyCollection s_properties;

        public BindingsConfigurationSection()
		{
            // TimeSpan(hours, minutes, seconds), so (0, 2, 0) is two minutes and (0, 10, 0) on the
            // receive line is ten.
            m_openTimeout = new ConfigurationProperty("openTimeout", typeof(TimeSpan), new TimeSpan(0, 2, 0), ConfigurationPropertyOptions.None);
            m_closeTimeout = new ConfigurationProperty("closeTimeout", typeof(TimeSpan), new TimeSpan(0, 1, 0), ConfigurationPropertyOptions.None);
            m_receiveTimeout = new ConfigurationProperty("receiveTimeout", typeof(TimeSpan), new TimeSpan(0, 10, 0), ConfigurationPropertyOptions.None);
            m_sendTimeout = new ConfigurationProperty("sendTimeout", typeof(TimeSpan), new TimeSpan(0, 5, 0), ConfigurationPropertyOptions.None);

            // Properties returns this collection, so a timeout left out of it would not be part of
            // the section.
            s_properties = new ConfigurationPropertyCollection() { m_openTimeout, m_closeTimeout, m_receiveTimeout, m_sendTimeout };
        }

        [ConfigurationProperty("openTimeout")]
        public TimeSpan OpenTimeout
        {
            // The base indexer returns object, so the stored value is unboxed back to TimeSpan
            // here.
            get { return (TimeSpan)this[m_openTimeout]; }
            set { this[m_openTimeout] = value; }
        }

        [ConfigurationProperty("closeTimeout")]
        public TimeSpan CloseTimeout
        {
            get { return (TimeSpan)this[m_closeTimeout]; }
            set { this[m_closeTimeout] = value; }
        }

        [ConfigurationProperty("receiveTimeout")]
        public TimeSpan ReceiveTimeout
        {
            get { return (TimeSpan)this[m_receiveTimeout]; }
            set { this[m_receiveTimeout] = value; }
        }

        [ConfigurationProperty("sendTimeout")]
        public TimeSpan SendTimeout
        {
            get { return (TimeSpan)this[m_sendTimeout]; }
            set { this[m_sendTimeout] = value; }
        }

        protected override ConfigurationPropertyCollection Properties
        {
            get { return s_properties; }
        }
    }
}
