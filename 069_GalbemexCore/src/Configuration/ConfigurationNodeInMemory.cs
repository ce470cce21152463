/*
 * Keeps one configuration node's name/value strings in a dictionary that uses
 * ConfigurationSettings.NameComparer, so names match under that shared comparer. Set and Delete
 * call SignalChanged only when the stored content really changes, and setting a null value acts as
 * a delete.
 */
using System;
using System.Collections.Generic;

namespace Galbemex.Core.Configuration
{
    public class ConfigurationNodeInMemory : ConfigurationNode
    {
        private Dictionary<string, string> data = new Dictionary<string, string>(ConfigurationSettings.NameComparer);

        public ConfigurationNodeInMemory(ConfigurationProvider provider)
            : base(provider)
        {
        }

        #region IConfigurationSettings Members
        public override string GetString(string name)
        {
            string ret;
            // A missing name gives null rather than an exception, which lets the combined node's
            // lookup move on to the next provider.
            if (data.TryGetValue(name, out ret))
                return ret;
            else
                return null;
        }

        public override bool SetString(string name, string value)
        {
            if (value == null)
                return Delete(name);
            string org;
            // Setting a name to its current value returns false without signalling, so setting "a"
            // to "1" twice signals once.
            if (data.TryGetValue(name, out org) && (value == org))
                return false;
            data[name] = value;
            SignalChanged();
            return true;
        }

        public override string[] Names
        {
            get
            {
                // The returned array is a copy, so callers may delete entries while walking it.
                string[] ret = new string[data.Count];
                data.Keys.CopyTo(ret, 0);
                return ret;
            }
        }

        public override int Count
        {
            get
            {
                return data.Count;
            }
        }

        public override bool Delete(string name)
        {
            if (data.ContainsKey(name))
            {
                data.Remove(name);
                SignalChanged();
                return true;
            }
            else
                return false;
        }
        #endregion
    }
}
