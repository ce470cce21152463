namespace Galbemex.Core.Configuration
{
    /// <summary>
    /// A immutable entry of a configuration settings object
    /// </summary>
    public class ConfigurationSettingsEntry
    {
        /// <summary>
        /// The name of the entry
        /// </summary>
        public string Name
        {
            get { return name; }
        }
        string name;

        /// <summary>
        /// The unparsed value of the settings
        /// </summary>
        public string StringValue
        {
            get { return stringValue; }
        }
        string stringValue;

        /// <summary>
        /// Constructs a new object.
        /// </summary>
        /// <param name="name">The name of the entry.</param>
        /// <param name="value">The unconverted value of the entry.</param>
        public ConfigurationSettingsEntry(string name, string value)
        {
            this.name = name;
            this.stringValue = value;
        }
    }
}
