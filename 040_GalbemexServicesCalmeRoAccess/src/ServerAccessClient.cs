/*
 * Wraps a CalmeRo web service proxy so that callers get library interface types instead of the
 * proxy's generated array types. The constructor picks the endpoint: a null or empty url uses the
 * factory default, and any other value is passed to the factory. Each listing method asks the
 * client profile whether a profile exists. If it does, the method calls the profile-scoped service
 * variant with the client id as a string, then copies every element of a non-null reply into a
 * wrapper, keeping the order. A null reply becomes null. Service exceptions are logged and
 * rethrown, except in GetPackageSize and GetProfile, which log and return 0 or null.
 */
using System;
using Galbemex.Services.CalmeRo.Access.Wrappers;
using Galbemex.Services.CalmeRo.ClientLibrary.CalmeRoWebService;
using Galbemex.Services.CalmeRo.Lib;
using Galbemex.Core.Diagnostics.Log;

namespace Galbemex.Services.CalmeRo.Access
{
    public class ServerAccessClient : IServerAccess
    {
        /// <summary>
        /// Created once in the constructor and used by every member; if creation fails the
        /// constructor throws, so an instance never exists without it.
        /// </summary>
        private ICalmeRoWebService m_service;
        private Logger m_logger;
        /// <summary>
        /// Decides through HasProfile which service variant each listing call uses, and receives
        /// the release groups fetched by GetProfile.
        /// </summary>
        private IClientProfile m_clientProfile;

        public ServerAccessClient(string url, IClientProfile clientProfile)
        {
            m_clientProfile = clientProfile;
            m_logger = LogManager.GetLogger("CalmeRo");
            // A factory failure is logged and rethrown, so construction fails instead of leaving
            // m_service unset.
            try
            {
                if (string.IsNullOrEmpty(url))
                {
                    m_service = ServiceFactory.CreateWebService();
                }
                else
                {
                    m_service = ServiceFactory.CreateWebService(url);
                }
            }
            catch (Exception ex)
            {
                m_logger.Error("Exception initializing service", ex);
                throw;
            }
        }


        /// <summary>
        /// Passes an empty url, so the factory's default endpoint is used.
        /// </summary>
        public ServerAccessClient(IClientProfile clientProfile) : this(string.Empty, clientProfile)
        {
        }

        /// <summary>
        /// The chained constructor runs first, so m_service already exists when GetProfile is
        /// called below.
        /// </summary>
        public ServerAccessClient(string url) : this(url, new ClientProfile())
        {
            m_clientProfile.GetClientId(); // in order to create a clientprofile if needed
            // The returned groups are discarded; the call matters only because GetProfile stores
            // them in m_clientProfile. Because GetProfile logs and returns null on failure,
            // construction still succeeds when the profile cannot be fetched. The other two
            // constructors do not fetch a profile.
            GetProfile();
        }

        #region IServerAccess Members

        public IApplicationType[] ListAllApplications()
        {
            applicationType[] apps;
            try
            {
                apps = m_service.ListAllApplications();
                if (apps == null)
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                m_logger.Error("Exception when calling ListAllApplications web service method", ex);
                throw;
            }
            // The conversion sits outside the try, so an exception thrown while building wrappers
            // is not logged here. Example: three proxy items give an array of three wrappers in
            // the same order.
            var count = apps.Length;
            var result = new IApplicationType[count];
            for (int i = 0; i < count; i++)
            {
                result[i] = new ApplicationType(apps[i]);
            }
            return result;
        }

        public IApplicationComponent[] ListAllComponents()
        {
            applicationComponent[] components;
            try
            {
                // HasProfile is read on every call, so a profile set later by GetProfile changes
                // which service method is used from then on.
                if (!m_clientProfile.HasProfile)
                {
                    components = m_service.ListAllComponents();
                }
                else
                {
                    components = m_service.listAllComponentsByClientProfile(m_clientProfile.GetClientId().ToString());
                }
                if (components == null)
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                m_logger.Error("Exception when calling ListAllComponents web service method", ex);
                throw;
            }
            var count = components.Length;
            var result = new IApplicationComponent[count];
            for (int i = 0; i < count; i++)
            {
                result[i] = new ApplicationComponent(components[i]);
            }
            return result;
        }

        public IApplicationComponent[] ListComponentsByApplication(long applicationId)
        {
            applicationComponent[] components;
            try
            {
                if (!m_clientProfile.HasProfile)
                {
                    components = m_service.ListComponentsByApplication(applicationId);
                }
                else
                {
                    components = m_service.listComponentsByApplicationByProfile(m_clientProfile.GetClientId().ToString(), applicationId);
                }
                if (components == null)
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                m_logger.Error("Exception when calling ListComponentsByApplication web service method", ex);
                throw;
            }
            var count = components.Length;
            var result = new IApplicationComponent[count];
            for (int i = 0; i < count; i++)
            {
                result[i] = new ApplicationComponent(components[i]);
            }
            return result;
        }

        public IApplicationComponentRelease[] ListReleasesByComponent(long componentId)
        {
            applicationComponentRelease[] releases;
            try
            {
                if (!m_clientProfile.HasProfile)
                {
                    releases = m_service.ListReleasesByComponent(componentId);
                }
                else
                {
                    // This profile variant takes the component id first and the client id second,
                    // the reverse of the other profile-scoped calls.
                    releases = m_service.ListReleasesByComponentByProfile(componentId, m_clientProfile.GetClientId().ToString());
                }
                if (releases == null)
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                m_logger.Error("Exception when calling ListReleasesByComponent web service method", ex);
                throw;
            }
            var count = releases.Length;
            var result = new IApplicationComponentRelease[count];
            for (int i = 0; i < count; i++)
            {
                // Each wrapper is given the componentId that was queried, along with its proxy
                // release.
                result[i] = new ApplicationComponentRelease(releases[i], componentId);
            }
            return result;
        }

        /// <summary>
        /// Returns 0 both when the release has no url, in which case the service is not called, and
        /// when the service call fails. Callers cannot tell these cases apart from the result
        /// alone.
        /// </summary>
        public long GetPackageSize(IApplicationComponentRelease release)
        {
            if (string.IsNullOrEmpty(release.Url))
            {
                return 0;
            }
            try
            {
                return m_service.GetFileSize(release.Url);
            }
            catch (Exception ex)
            {
                var s = string.Format("Web service GetFileSize({0}) failed from GetPackageSize():", release.Url);
                m_logger.Error(s, ex);
                return 0;
            }
        }

        public IReleaseGroup[] GetProfile()
        {
            // Declared outside the try so that the catch message can include it; it is still null
            // if GetClientId itself threw.
            string clientId = null;
            try
            {
                var id = m_clientProfile.GetClientId();
                clientId = id.ToString();
                var list = m_service.getProfile(clientId);
                if (list == null)
                {
                    return null;
                }
                int count = list.Length;
                var groups = new IReleaseGroup[count];
                for (int i = 0; i < count; i++)
                {
                    groups[i] = new ReleaseGroup(list[i]);
                }
                // Stores the converted groups in the client profile before returning them. A null
                // reply returns early and leaves the stored profile as it was.
                m_clientProfile.SetClientProfile(groups);
                return groups;
            }
            catch (Exception ex)
            {
                var s = string.Format("Web service GetProfile({0}) failed :", clientId);
                m_logger.Error(s, ex);
                return null;
            }
        }

        /// <summary>
        /// The service result is wrapped without a null check. Any exception from the call or from
        /// the wrapper is logged and rethrown.
        /// </summary>
        public IApplicationComponentRelease GetLatestReleaseByComponent(long componentId)
        {
            try
            {
                return new ApplicationComponentRelease(m_service.GetLatestRelease(componentId), componentId);
            }
            catch (Exception ex)
            {
                m_logger.Error("Exception when calling ListReleasesByComponent web service method", ex);
                throw;
            }
        }

        #endregion
    }
}
