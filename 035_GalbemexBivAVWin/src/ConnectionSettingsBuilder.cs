/*
 * Exposes every public ConnectionSettings property as a text value keyed by property name. Callers
 * can list, read and overwrite these values as strings, then turn them into a typed
 * ConnectionSettings object. The constructor fills the table from the defaults.
 * BuildConnectionSettings starts again from fresh defaults and writes each non-null text back
 * through reflection, with ParseValue converting it to the property's type.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Galbemex.Biv.AVWin
{
    public sealed class ConnectionSettingsBuilder
    {
        /// <summary>
        /// Keys compare without regard to case. Setting a name that differs only in case updates
        /// the existing entry and keeps its stored spelling.
        /// </summary>
        private Dictionary<string, string> _settings;

        public ConnectionSettingsBuilder()
        {
            InitializeSettings();
        }

        public string[] Settings
        {
            get { return _settings.Keys.ToArray(); }
        }

        /// <summary>
        /// Returns null both for a name that is not present and for a property whose default value
        /// was null.
        /// </summary>
        public object GetSetting(string name)
        {
            string value;
            if (!_settings.TryGetValue(name, out value))
            {
                return null;
            }

            return value;
        }

        public void SetSetting(string name, string value)
        {
            _settings[name] = value;
        }

        /// <summary>
        /// Null entries are skipped, so those properties keep the fresh default value instead of
        /// being cleared.
        /// </summary>
        public object BuildConnectionSettings()
        {
            ConnectionSettings connectionSettings = ServiceFactory.GetDefaultConnectionSettings();
            foreach (KeyValuePair<string, string> setting in _settings)
            {
                if (setting.Value == null) continue;

                PropertyInfo property = typeof(ConnectionSettings).GetProperty(setting.Key);
                object value = ParseValue(property.PropertyType, setting.Value);

                property.SetValue(connectionSettings, value, null);
            }

            return connectionSettings;
        }

        private void InitializeSettings()
        {
            ConnectionSettings defaultSettings = ServiceFactory.GetDefaultConnectionSettings();

            _settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (PropertyInfo property in typeof(ConnectionSettings).GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.SetProperty))
            {
                object value = property.GetValue(defaultSettings, null);
                // Formatting with invariant culture matches the invariant parsing in ParseValue.
                // For example, a double 1.5 is stored as "1.5" and parsed back to 1.5 on any
                // machine.
                string valueText = value != null ? Convert.ToString(value, CultureInfo.InvariantCulture) : null;

                _settings.Add(property.Name, valueText);
            }
        }

        /// <summary>
        /// Tries the conversions in order: strings are returned unchanged, then a static
        /// Parse(string, IFormatProvider) is called with invariant culture, then a static
        /// Parse(string), then a constructor taking one string. An int is handled by the first
        /// Parse, and a Uri by the constructor.
        /// </summary>
        private static object ParseValue(Type type, string valueText)
        {
            if (type == typeof(string))
            {
                return valueText;
            }

            MethodInfo parse = type.GetMethod(
                name: "Parse", bindingAttr: BindingFlags.Public | BindingFlags.Static, binder: null,
                types: new[] { typeof(string), typeof(IFormatProvider) }, modifiers: null);
            if (parse != null)
            {
                return parse.Invoke(null, new object[] { valueText, CultureInfo.InvariantCulture });
            }

            parse = type.GetMethod(
                name: "Parse", bindingAttr: BindingFlags.Public | BindingFlags.Static, binder: null,
                types: new[] { typeof(string) }, modifiers: null);
            if (parse != null)
            {
                return parse.Invoke(null, new object[] { valueText });
            }

            ConstructorInfo constructor = type.GetConstructor(new[] { typeof(string) });
            if (constructor != null)
            {
                return constructor.Invoke(new object[] { valueText });
            }

            // Reached only when none of the three conversions exists, so the failure surfaces here
            // rather than leaving the property unset.
            throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture,
                "Type '{0}' does not support Parse(String), Parse(String, IFormatProvider) or Constructor(String).",
                type));
        }
    }
}
