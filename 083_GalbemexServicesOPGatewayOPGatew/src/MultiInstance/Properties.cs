/*
 * Keeps an in-memory table of string name/value pairs, where setting a name again overwrites its
 * value and reading a name never set gives an empty string.
 */
using System;
using System.Collections.Generic;
using InstallerInterfaces;

namespace Galbemex.Services.OPGateway.OPGatewayService.MultiInstance
{
    public class Properties : IProperties
    {
        #region IProperties implementation class

        private readonly Dictionary<String, String> m_propList;

        public Properties()
        {
            this.m_propList = new Dictionary<string, string>();
        }

        /// <summary>
        /// Adds the name on first use and replaces the stored value on later calls, so each name
        /// holds only its latest value; a null name makes the dictionary throw.
        /// </summary>
        public void SetProperty(String name, String value)
        {
            if (!this.m_propList.ContainsKey(name))
            {
                this.m_propList.Add(name, value);
            }
            else
            {
                this.m_propList[name] = value;
            }
        }

        /// <summary>
        /// Gives String.Empty for a name never set, so callers cannot tell it apart from a name set
        /// to an empty string.
        /// </summary>
        public String GetProperty(String name)
        {
            String result = String.Empty;
            if (this.m_propList.ContainsKey(name))
            {
                result = this.m_propList[name];
            }
            return result;
        }

        /// <summary>
        /// Returns null for every name.
        /// </summary>
        public String GetOldProperty(String name)
        {
            return null;
        }

        #endregion
    }

}
