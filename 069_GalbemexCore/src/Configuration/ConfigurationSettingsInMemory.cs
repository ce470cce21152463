using System;
using System.Collections.Generic;

namespace Galbemex.Core.Configuration
{
    /// <summary>
    /// Keeps track of a set of configuration settings, e.g parameters in a settings file
    /// </summary>
    public class ConfigurationSettingsInMemory : ConfigurationSettings
    {
        /// <summary>
        /// The wrapped collection of Fields/values
        /// </summary>
        Dictionary<string, string> wrappedValues = new Dictionary<string, string>(NameComparer);

        /// <summary>
        /// Returns the string stored with the a given name. Changes to the string are
        /// done through the SetString method.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public override string GetString(string name)
        {
            string ret;
            lock (this)
            {
                if (wrappedValues.TryGetValue(name, out ret))
                    return ret;
                else
                    return null;
            }
        }


        /// <summary>
        /// Sets the entry refered to by name to the specified value
        /// </summary>
        /// <param name="name">The name of the field</param>
        /// <param name="value">The data to set the field to</param>
        /// <returns></returns>
        public override bool SetString(string name, string value)
        {
            string org;
            lock (this)
            {
                if (value == null)
                    return Delete(name);
                if (wrappedValues.TryGetValue(name, out org) && (value == org))
                    return false;
                wrappedValues[name] = value;
                SignalChanged();
                return true;
            }
        }


        /// <summary>
        /// Returns the valid names of all string fields stored in the collection
        /// </summary>
        /// <returns></returns>
        public override string[] Names
        {
            get
            {
                string[] ret;
                lock (this)
                {
                    ret = new string[wrappedValues.Count];
                    wrappedValues.Keys.CopyTo(ret, 0);
                }
                return ret;
            }
        }


        /// <summary>
        /// Returns the number of entries in this object
        /// </summary>
        /// <value></value>
        public override int Count
        {
            get 
            {
                int ret;
                lock(this)
                {
                    ret=wrappedValues.Count;
                }
                return ret; 
            }
        }


        /// <summary>
        /// Deletes a particular entry, based on the name of the entry.
        /// If the object doesn't have that entry, nothing happens and
        /// the method returns false.
        /// </summary>
        /// <param name="name">The name of the entry to delete</param>
        /// <returns></returns>
        public override bool Delete(string name)
        {
            lock (this)
            {
                if (wrappedValues.ContainsKey(name))
                {
                    wrappedValues.Remove(name);
                    SignalChanged();
                    return true;
                }
                else
                    return false;
            }
        }
    }
}
