/*
 * Wraps an application type from the web service and tracks which component ids belong to the
 * application. ExtractData copies the id, name and icon fields from the proxy and downloads the
 * icon once. The component id set is not serialized, so a restored instance starts with an empty
 * set until AddComponent fills it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galbemex.Services.CalmeRo.Lib;
using CalmeRoWebService = Galbemex.Services.CalmeRo.ClientLibrary.CalmeRoWebService;
using System.Runtime.Serialization;
using Galbemex.Services.CalmeRo.Access.Download;

namespace Galbemex.Services.CalmeRo.Access.Wrappers
{
    /// <summary>
    /// Since applications can have several component parent
    /// and other thing in the future
    /// </summary>
    [DataContract]
    public class ApplicationType : IApplicationType
    {
       

        private HashSet<long> m_allComponentIds;
        #region Initialization
        [DataMember]
        private long m_id;
        [DataMember]
        private string m_name;
        [DataMember]
        private string m_iconFile;
        [DataMember]
        private string m_localIconFileName;
        [DataMember]
        private string m_fullUrlIconFile;

        public ApplicationType(CalmeRoWebService.applicationType appType)
        {
            m_allComponentIds = new HashSet<long>();
            ExtractData(appType);
        }

        /// <summary>
        /// Data contract deserialization skips constructors, so without this hook the set would be
        /// null and HasComponent or AddComponent would throw after a restore.
        /// </summary>
        [OnDeserializing]
        private void InitializeOnRestore(StreamingContext context)
        {
            m_allComponentIds = new HashSet<long>();
        }
        public void UpdateApplicationTypeData(CalmeRoWebService.applicationType appType)
        {
            ExtractData(appType);
        }

        #endregion

        public bool HasComponent(long compId)
        {
            return m_allComponentIds.Contains(compId);
        }

        /// <summary>
        /// Adding an id that is already present has no effect.
        /// </summary>
        public void AddComponent(long compId)
        {
            m_allComponentIds.Add(compId);
        }

        public long[] ComponentIds
        {
            get
            {
                int count = m_allComponentIds.Count;
                // Returns null rather than an empty array when no ids are held. Otherwise it
                // returns a copy in the set's iteration order.
                if (count > 0)
                {
                    long[] componentIds = new long[count];
                    m_allComponentIds.CopyTo(componentIds);
                    return componentIds;
                }
                return null;
            }
        }

        #region IElement members
        public long Id
        {
            get { return m_id; }
        }

        public string Name
        {
            get { return m_name; }
        }

        #endregion

        #region IWrapper members

        public string LocalIconFileName
        {
            get { return m_localIconFileName; }
        }
        public CalmeRoWebService.applicationType ServiceProxy
        {
            get
            {
                // Builds a new proxy on every read, carrying only id, name and iconFile; the full
                // icon URL and the local file name are left out.
                CalmeRoWebService.applicationType proxy = new CalmeRoWebService.applicationType();
                proxy.id = m_id;
                proxy.name = m_name;
                proxy.iconFile = m_iconFile;
                return proxy;
            }
        }

        #endregion

        #region Private helpers

        private void ExtractData(CalmeRoWebService.applicationType appType)
        {
            m_id = appType.id;
            m_name = appType.name;
            m_iconFile = appType.iconFile;
            m_fullUrlIconFile = appType.fullUrlIconFile;

            // The icon is fetched only while no local file name is known, so a later update with a
            // different icon keeps the old local file. A null result from the downloader lets the
            // next update try again.
            if (m_localIconFileName == null && m_iconFile != null)
            {
                IconDownloader down = new Download.IconDownloader();
                m_localIconFileName = down.DownloadIconFile(m_id, m_iconFile, m_fullUrlIconFile);
            }
        }

        
        #endregion

    }
}
