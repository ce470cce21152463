/*
 * Holds the name, version and release date of an installed plugin as an installed-component
 * release. The values are fixed at construction and exposed read-only.
 */
using System;
using Galbemex.Services.CalmeRo.Lib;

namespace Galbemex.Services.CalmeRo.Access.InstallerTools
{
    [Serializable]
    class InstalledPluginRelease : IInstalledComponentRelease
    {
        Version m_version;
        DateTime m_releaseDate;
        string m_className;

	    public InstalledPluginRelease(string className, Version version, DateTime releaseDate)
	    {
            m_className = className;
            m_version = version;
            m_releaseDate = releaseDate;
	    }

        #region IInstalledComponentRelease Members

        public string Name
        {
            get { return m_className; }
        }

        public Version Version
        {
            get { return m_version;}
        }

        public DateTime ReleaseDate
        {
            get { return m_releaseDate; }
        }

        public string ProductId
        {
            // Plugins have no ProductId: reading it always throws NotSupportedException, so
            // callers must not rely on it for this type.
            get { throw new NotSupportedException(); }
        }

        #endregion

    }
}
