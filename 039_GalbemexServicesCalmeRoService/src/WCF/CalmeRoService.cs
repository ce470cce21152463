/*
 * Serves the update service to clients. A new instance is created for each call, but all state
 * lives in the shared ComponentManger, so every call sees the same components and downloader.
 */
using System.Linq;
using System.ServiceModel;
using Galbemex.Services.CalmeRo.Access;
using Galbemex.Services.CalmeRo.Lib;
using Galbemex.Services.CalmeRo.Lib.Models;
using Galbemex.Services.CalmeRo.Lib.Services;

namespace Galbemex.Services.CalmeRo.Service.WCF
{
    /// <summary>
    /// The update service the host opens for its clients, served from the ComponentManger.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class CalmeRoService : ICalmeRoService
    {
        public UpdateInfo[] GetAvailableUpdates()
        {
            // Calls the update server on every request and replaces the manager's list. Only new
            // or updated components are returned.
            return ComponentManger.Instance.RefreshUpdates()
                .FilterVisibleComponents(ComponentVisibilityMode.showNewOrUpdatedComponents)
                .Select(UpdateInfo.From).ToArray();
        }

        public UpdateInfo[] GetComponents()
        {
            // Makes no server call. It returns whatever the last refresh left, which is empty
            // before any refresh.
            return ComponentManger.Instance.Components.Select(UpdateInfo.From).ToArray();
        }

        public bool StartDownloading(long componentId, bool isOnlyDownload)
        {
            // Returns false when no known component has the id. A true result only means the
            // download thread was started, not that the download succeeded.
            IComponentDownloadState state = ComponentManger.Instance.Components.FirstOrDefault(s => s.InstalledComponent.Id == componentId);
            return state != null && ComponentManger.Instance.Downloader.StartDownloading(state, isOnlyDownload);
        }
    }
}
