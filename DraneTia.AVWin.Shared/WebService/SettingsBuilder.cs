/*
 * Keeps the settings as a case-insensitive map from property name to text. The map is filled once
 * from the object GetDefaultSettings returns, using every public, readable, writable, non-indexed
 * property, converted to text with the invariant culture. Clients read and replace the texts by
 * name. BuildConnectionSettings then asks for a new default object and parses each non-null text
 * back into its property through ValueParser.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using DraneTia.AVWin.Shared.Core;
using DraneTia.AVWin.Shared.Core.SettingFactory;

namespace DraneTia.AVWin.Shared.WebService
{
    /// <summary>
    /// Base of each plug-in's settings builder: the plug-in gives its default settings object, the
    /// client reads and changes its public properties by name and builds the settings that
    /// WebServiceClientBase.Settings takes.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public abstract class SettingsBuilder : IComSettingsBuilder
    {
        /// <summary>
        /// Null until Values first fills it; after that it holds the client's current texts.
        /// </summary>
        private Dictionary<string, string> _settings;

        public abstract object GetDefaultSettings();

        public string[] Settings
        {
            get { return Values.Keys.ToArray(); }
        }

        public object GetSetting(string name)
        {
            // An unknown name gives null, the same answer as for a setting whose default is null.
            return Values.TryGetValue(name, out string value) ? value : null;
        }

        public void SetSetting(string name, string value)
        {
            if (!Values.ContainsKey(name))
            {
                // Only names taken from the default object can be set, so BuildConnectionSettings
                // finds a property for every key.
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "Unknown setting '{0}'.", name), nameof(name));
            }

            Values[name] = value;
        }

        /// <summary>
        /// A fresh default settings object with every setting that has a value applied to it.
        /// </summary>
        public object BuildConnectionSettings()
        {
            object settings = GetDefaultSettings();
            foreach (KeyValuePair<string, string> setting in Values)
            {
                // A null text leaves the property at its default instead of being parsed.
                if (setting.Value == null) continue;

                PropertyInfo property = settings.GetType().GetProperty(setting.Key);
                property.SetValue(settings, ValueParser.ParseValue(property.PropertyType, setting.Value), null);
            }

            return settings;
        }

        private Dictionary<string, string> Values
        {
            get
            {
                if (_settings == null)
                {
                    object defaultSettings = GetDefaultSettings();
                    _settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    foreach (PropertyInfo property in defaultSettings.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
                    {
                        if (!property.CanRead || !property.CanWrite || property.GetIndexParameters().Length > 0) continue;

                        object value = property.GetValue(defaultSettings, null);
                        // A TimeSpan of one minute is stored as "00:01:00", which TimeSpan.Parse
                        // with the invariant culture reads back to the same value.
                        _settings.Add(property.Name, value != null ? Convert.ToString(value, CultureInfo.InvariantCulture) : null);
                    }
                }

                return _settings;
            }
        }
    }
}
