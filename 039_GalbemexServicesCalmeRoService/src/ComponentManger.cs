/*
 * Holds the service's shared picture of the update-server components, together with each
 * component's download settings and download state. RefreshUpdates queries the server through
 * IServerAccess for the components, the applications and each application's member components. It
 * links each component to its applications, adds the latest release and the package size, and then
 * swaps in a new list of download states. Initialize must run first, because it supplies the
 * server access, the settings and the downloader. Readers get copies of the list, taken under
 * m_lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Services.CalmeRo.Access;
using Galbemex.Services.CalmeRo.Access.Wrappers;
using Galbemex.Services.CalmeRo.Lib;

namespace Galbemex.Services.CalmeRo.Service
{
    /// <summary>
    /// The service's view of the components on the update server: refreshed from the server, each
    /// with its download settings and download state, and the downloader that updates them.
    /// </summary>
    public class ComponentManger
    {
        private static readonly ComponentManger s_instance = new ComponentManger();
        private static readonly Logger s_log = LogManager.GetLogger("CalmeRo");
        /// <summary>
        /// Guards m_components and the settings reload in RefreshUpdates.
        /// </summary>
        private readonly object m_lock = new object();
        /// <summary>
        /// Never changed in place. Each refresh builds a new list and assigns it under m_lock.
        /// </summary>
        private List<IComponentDownloadState> m_components = new List<IComponentDownloadState>();
        private IServerAccess m_serverAccess;
        private Lib.ISettings m_settings;

        public static ComponentManger Instance
        {
            get { return s_instance; }
        }

        public event EventHandler<UpdatesRefreshedEventArgs> UpdatesRefreshed;

        public ComponentDownloader Downloader { get; private set; }

        public Lib.ISettings Settings
        {
            get { return m_settings; }
        }

        /// <summary>
        /// Gives this client its id when it has none, connects to the update server named in the
        /// configuration (ServiceAddress) and loads the download settings.
        /// </summary>
        public void Initialize()
        {
            // Makes sure this client has a valid id before the server is first used.
            new ClientProfile().GenerateClientIdIfNotValid();
            Initialize(new ServerAccessClient(string.Empty), Access.Settings.Instance, new ComponentDownloader());
        }

        /// <summary>
        /// This overload takes its collaborators as parameters. It must run before RefreshUpdates,
        /// which calls m_serverAccess and m_settings.
        /// </summary>
        public void Initialize(IServerAccess serverAccess, Lib.ISettings settings, ComponentDownloader downloader)
        {
            m_serverAccess = serverAccess;
            m_settings = settings;
            Downloader = downloader;
            m_settings.LoadSettings();
        }

        public IList<IComponentDownloadState> Components
        {
            get
            {
                lock (m_lock)
                {
                    // Returns a copy, so callers can enumerate it while a refresh swaps the list.
                    return new List<IComponentDownloadState>(m_components);
                }
            }
        }

        /// <summary>
        /// Reads the components and applications from the server again, picks each component's
        /// latest release and package size, and keeps the download state of known components.
        /// </summary>
        public IList<IComponentDownloadState> RefreshUpdates()
        {
            // A null reply from the server is treated as an empty list.
            IApplicationComponent[] components = m_serverAccess.ListAllComponents() ?? new IApplicationComponent[0];
            foreach (IApplicationType application in m_serverAccess.ListAllApplications() ?? new IApplicationType[0])
            {
                // Makes one server call per application. A component listed under two applications
                // is linked to both. Only ApplicationComponent instances are linked; other
                // component types are skipped.
                foreach (IApplicationComponent member in m_serverAccess.ListComponentsByApplication(application.Id) ?? new IApplicationComponent[0])
                {
                    foreach (ApplicationComponent component in components.OfType<ApplicationComponent>().Where(c => c.Id == member.Id))
                    {
                        component.AddApplication(application);
                    }
                }
            }
            foreach (ApplicationComponent component in components.OfType<ApplicationComponent>())
            {
                component.UpdateLatestRelease();
                // A component with no latest release keeps its ServerSize unchanged, and its
                // package size is not requested.
                if (component.LatestRelease != null)
                {
                    component.ServerSize = m_serverAccess.GetPackageSize(component.LatestRelease);
                }
            }
            List<IComponentDownloadState> refreshed;
            lock (m_lock)
            {
                // Settings are reloaded on every refresh, so changes in the settings store are
                // picked up.
                m_settings.LoadSettings();
                refreshed = new List<IComponentDownloadState>();
                foreach (IApplicationComponent component in components)
                {
                    // Reusing the existing state keeps a known component's download state across
                    // refreshes. A component the server no longer lists drops out, because the
                    // list is rebuilt only from this reply.
                    IComponentDownloadState state = m_components.FirstOrDefault(s => s.IsSameComponent(component));
                    if (state == null)
                    {
                        state = new ComponentDownloadState(component);
                    }
                    else
                    {
                        state.Update(component);
                    }
                    state.DownloadSettings = m_settings.GetComponentDownloadSettings(component.Id);
                    refreshed.Add(state);
                }
                m_components = refreshed;
            }
            s_log.Info(string.Format("{0} components read from the update server", refreshed.Count));
            // The handler is copied to a local before the null check. The event is raised outside
            // the lock, with only the ApplicationComponent instances.
            var handler = UpdatesRefreshed;
            if (handler != null)
            {
                handler(this, new UpdatesRefreshedEventArgs(components.OfType<ApplicationComponent>().ToList()));
            }
            return refreshed;
        }
    }
}
