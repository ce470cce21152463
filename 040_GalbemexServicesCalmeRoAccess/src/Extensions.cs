/*
 * Extension methods over sequences of IComponentDownloadState that pick out applications and
 * components by Id, install state, update state or download mark. Each method walks the input once
 * and returns a new list, leaving the input untouched. The filters read only each state's
 * InstalledComponent and MarkedForDownload.
 */
using System.Collections.Generic;
using System.Linq;
using Galbemex.Services.CalmeRo.Access.Wrappers;
using Galbemex.Services.CalmeRo.Lib;

namespace Galbemex.Services.CalmeRo.Access
{
    public static class Extensions
    {
        /// <summary>
        /// Collects the applications of all components and keeps the first one seen for each Id.
        /// The Where reads the dictionary while the query runs lazily, and the loop body adds each
        /// Id before the next element is tested, so a repeated Id is skipped. For example,
        /// components yielding apps 1,2 and 2,3 give 1,2,3 in that order.
        /// </summary>
        public static IList<IApplicationType> GetApplications(this IEnumerable<Galbemex.Services.CalmeRo.Lib.IComponentDownloadState> components)
        {
            var installedApplications = new Dictionary<long, Galbemex.Services.CalmeRo.Lib.IApplicationType>();
            IList<Galbemex.Services.CalmeRo.Lib.IApplicationType> applications = new List<Galbemex.Services.CalmeRo.Lib.IApplicationType>();
            foreach (var application in components.Select(compState => compState.InstalledComponent.GetApplications())
                .SelectMany(applicationTypes => applicationTypes, (applicationTypes, app) => new { applicationTypes, app })
                .Where(e => !installedApplications.ContainsKey(e.app.Id))
                .Select(e => e.app))
            {
                installedApplications.Add(application.Id, application);
                applications.Add(application);
            }
            return applications;
        }

        /// <summary>
        /// When isInstalled is null, the second filter is disabled. When it is true or false, only
        /// components whose IsInstalled() result matches it are kept.
        /// </summary>
        public static IList<IComponentDownloadState> GetComponentsForApplication(this IEnumerable<IComponentDownloadState> components, long applicationId, bool? isInstalled)
        {
            return
                components
                    .Where(compState => compState.InstalledComponent.IsComponentPartOfApplication(applicationId))
                    .Where(compState => !isInstalled.HasValue || compState.InstalledComponent.IsInstalled() == isInstalled)
                    .ToList();
        }

        /// <summary>
        /// A mode other than the three handled ones matches nothing and yields an empty list. The
        /// input order is kept.
        /// </summary>
        public static IList<IComponentDownloadState> FilterVisibleComponents(this IEnumerable<IComponentDownloadState> components, ComponentVisibilityMode visibleComponents)
        {
            List<IComponentDownloadState> filteredComponents = new List<IComponentDownloadState>();
            foreach (var compState in components)
            {
                switch (visibleComponents)
                {
                    case ComponentVisibilityMode.showUpdatedComponents:
                        if (compState.InstalledComponent.HasUpdate())
                            filteredComponents.Add(compState);
                        break;
                    case ComponentVisibilityMode.showNewOrUpdatedComponents:
                        if (compState.InstalledComponent.HasUpdateOrNewInstallation())
                            filteredComponents.Add(compState);
                        break;
                    case ComponentVisibilityMode.showInstalledComponents:
                        if (compState.InstalledComponent.IsInstalled())
                            filteredComponents.Add(compState);
                        break;
                    default:
                        break;
                }
            }
            return filteredComponents;
        }

        /// <summary>
        /// A component that is marked for download but whose InstalledComponent is not an
        /// ApplicationComponent is left out without notice.
        /// </summary>
        public static List<ApplicationComponent> GetComponentsMarkedForDownload(this IEnumerable<IComponentDownloadState> components)
        {
            return
                components
                    .Where(compState => compState.MarkedForDownload)
                    .Where(compState => compState.InstalledComponent is ApplicationComponent)
                    .Select(compState => compState.InstalledComponent as ApplicationComponent)
                    .ToList();
        }
    }
}
