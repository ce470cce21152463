// Stand-in for the CalmeRo update server's SOAP service (ICalmeRoWebService): answers from the
// catalog in the data folder, read again on each call; the profile calls ignore the client.
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Galbemex.Services.CalmeRo.ClientLibrary.CalmeRoWebService;

namespace CalmeRoServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class CalmeRoWebService : ICalmeRoWebService
    {
        private readonly string m_dataFolder;
        private readonly string m_filesUrl;

        public CalmeRoWebService(string dataFolder, string filesUrl)
        {
            m_dataFolder = dataFolder;
            m_filesUrl = filesUrl;
        }

        private Catalog Catalog
        {
            get { return Catalog.Load(m_dataFolder, m_filesUrl); }
        }

        public applicationType[] ListAllApplications()
        {
            return Catalog.Applications;
        }

        public applicationComponent[] ListAllComponents()
        {
            return Catalog.Components;
        }

        public applicationComponent[] listAllComponentsByClientProfile(string clientId)
        {
            return ListAllComponents();
        }

        public applicationComponent[] ListComponentsByApplication(long applicationId)
        {
            Catalog catalog = Catalog;
            int index = Array.FindIndex(catalog.Applications, a => a.id == applicationId);
            return index < 0 ? new applicationComponent[0] : catalog.Components.Where(c => catalog.ApplicationComponents[index].Contains(c.id)).ToArray();
        }

        public applicationComponent[] listComponentsByApplicationByProfile(string clientId, long applicationId)
        {
            return ListComponentsByApplication(applicationId);
        }

        public applicationComponentRelease[] ListReleasesByComponent(long componentId)
        {
            applicationComponent component = Catalog.Components.FirstOrDefault(c => c.id == componentId);
            return component == null ? new applicationComponentRelease[0] : component.appCompReleases;
        }

        public applicationComponentRelease[] ListReleasesByComponentByProfile(long componentId, string clientId)
        {
            return ListReleasesByComponent(componentId);
        }

        public applicationComponentRelease GetLatestRelease(long componentId)
        {
            return ListReleasesByComponent(componentId).OrderByDescending(r => new Version(r.ver)).FirstOrDefault();
        }

        /// <summary>
        /// The size of a package file given by its url (file name), -1 when there is no such file.
        /// </summary>
        public long GetFileSize(string url)
        {
            return Catalog.FileSize(m_dataFolder, Path.GetFileName(url));
        }

        public releaseGroup[] getProfile(string clientId)
        {
            return Catalog.Groups;
        }
    }
}
