using System;
using Galbemex.Services.CalmeRo.Lib.EventArgs;
using Galbemex.Services.CalmeRo.Lib.Services;

namespace Galbemex.Services.CalmeRo.Lib
{
    /// <summary>
    /// Per-component download schedules, kept both persistently and in memory.
    /// </summary>
    public interface ISettings
    {
        /// <summary>
        /// Retrieve persistent download settings for component
        /// </summary>
        /// <param name="componentId"></param>
        /// <returns></returns>
        IComponentDownloadSettings GetStoredComponentDownloadSettings(long componentId);

        /// <summary>
        /// Get merged (default + active) settings for component. 
        /// For performance purposes it is better to store these before operation
        /// and change in sessionage using ChangeInMemoryDownloadModeSettings
        /// than to always receive calculated settings
        /// </summary>
        /// <param name="componentId"></param>        
        IComponentDownloadSettings GetComponentDownloadSettings(long componentId);

        /// <summary>
        /// Change default download mode for specific component
        /// </summary>
        /// <param name="component"></param>
        /// <param name="newMode"></param>
        /// <param name="newResolution"></param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// Thrown if downloadMode is Automatic and resolution is unknown
        /// </exception>
        IComponentDownloadSettings ChangeDownloadModeSettings(IApplicationComponent component
            , DownloadMode newMode
            , IntervalResolution newResolution);

        /// <summary>
        /// Changes the cached settings for this session only; nothing is persisted until
        /// SaveAllSettings.
        /// </summary>
        IComponentDownloadSettings ChangeInMemoryDownloadModeSettings(long compId, DownloadMode downloadMode
            , IntervalResolution resolution);

        /// <summary>
        /// Store last download time to persistent store
        /// </summary>
        /// <param name="compId"></param>
        void AutomaticActionStarted(long compId);

        /// <summary>
        /// Store last download time to persistent store
        /// </summary>
        /// <param name="compId"></param>
        void AutomaticActionCompleted(long compId);


        /// <summary>
        /// Overwrites in-memory settings with the persisted ones.
        /// </summary>
        void LoadSettings();
        void SaveAllSettings();

        /// <summary>
        /// Settings changes report failure through this event rather than by throwing.
        /// </summary>
        event EventHandler<ReleaseErrorEventArgs> ChangeSettingsFailed;
    }
}
