using System;
using System.Collections.Generic;
using System.Text;

namespace Galbemex.Core.Configuration
{
    /// <summary>
    /// A configuration node that is not stored as such, but is the
    /// combined view of the nodes in several different providers.
    /// </summary>
    public class ConfigurationNodeCombined : ConfigurationNode
    {
        /// <summary>
        /// The name of the parent node
        /// </summary>
        private string parentPath;

        private bool combinedListener = false;

        /// <summary>
        /// Initializes a new combined node
        /// </summary>
        /// <param name="provider">The provider of this node</param>
        /// <param name="name">The local path (excluding provider root)</param>
        public ConfigurationNodeCombined(ConfigurationProviderCombined provider, string name)
            : base(provider)
        {
            parentPath = name;
        }

  private ConfigurationProviderCombined getProvider() {
   return (ConfigurationProviderCombined)Provider;
  }

        /// <summary>
        /// Let me know when something changes
        /// </summary>
        /// <param name="e">The changed combined node</param>
        private void onChange(IConfigurationSettings e)
        {
            SignalChanged();
        }

        /// <summary>
        /// Adds a listener to the combined listing. The set of listeners is common
        /// for all providers.
        /// </summary>
        /// <param name="del">The listener</param>
        public override void AddListener(ConfigurationSettingsChangedDelegate del)
        {
            if (!combinedListener)
            {
                combinedListener = true;
                ConfigurationProviderCombined cpc = getProvider();
                IConfigurationNode cn = cpc.Writer.GetConfiguration(parentPath, true);
                cn.AddListener(new ConfigurationSettingsChangedDelegate(onChange));
                foreach (IConfigurationProvider prov in cpc.BackendProviders)
                {
                    cn = prov.GetConfiguration(parentPath, true);
                    cn.AddListener(new ConfigurationSettingsChangedDelegate(onChange));
                }
            }
            base.AddListener(del);
        }


        /// <summary>
        /// Remove a listener
        /// </summary>
        /// <param name="del">The listener to remove. This should have been added to some
        /// provider of this node previously.</param>
        public override void RemoveListener(ConfigurationSettingsChangedDelegate del)
        {
            base.RemoveListener(del);
        }




        #region IConfigurationSettings Members




        public override string GetString(string name)
        {
            ConfigurationProviderCombined prov = getProvider();
            IConfigurationNode cs = prov.Writer.GetConfiguration(parentPath, false);
            if (cs != null)
            {
                string ret = cs.GetString(name);
                if (ret != null)
                    return ret;
            }
            foreach (IConfigurationProvider p in prov.BackendProviders)
            {
                cs = p.GetConfiguration(parentPath, false);
                if (cs != null)
                {
                    string ret = cs.GetString(name);
                    if (ret != null)
                        return ret;
                }
            }
            return null;
        }


        public override bool SetString(string name, string value)
        {
            ConfigurationProviderCombined prov = getProvider();
            IConfigurationNode cs = prov.Writer.GetConfiguration(parentPath, true);
            if (cs.SetString(name, value))
            {
                SignalChanged();
                return true;
            }
            return false;
        }


        public override string[] Names
        {
            get
            {
                ConfigurationProviderCombined prov = getProvider();
                IConfigurationNode cs = prov.Writer.GetConfiguration(parentPath, false);
                List<string> newNames = new List<string>();

                if (cs != null)
                {
                    string[] cNames = cs.Names;
                    if (cNames != null)
                        newNames.AddRange(cNames);
                }
                foreach (IConfigurationProvider p in prov.BackendProviders)
                {
                    cs = p.GetConfiguration(parentPath, false);
                    if (cs != null)
                    {
                        string[] cNames = cs.Names;
                        if (cNames != null)
                            newNames.AddRange(cNames);
                    }
                }
                purgeDoubles(newNames);
                return newNames.ToArray();
            }
        }


        /// <summary>
        /// This method removes any duplicate entries.
        /// </summary>
        /// <param name="names">List of valid entries</param>
        private void purgeDoubles(List<string> names)
        {
            for (int i = 0; i < names.Count; i++)
            {
                string nm = names[i];
                int ii = i + 1;
                while (ii < names.Count)
                {
                    if (ConfigurationSettings.NameComparer.Compare(nm, names[ii]) == 0)
                    {
                        names.RemoveAt(ii);
                    }
                    else
                        ii++;
                }
            }
        }
        #endregion
    }
}
