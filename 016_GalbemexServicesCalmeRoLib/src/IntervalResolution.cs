namespace Galbemex.Services.CalmeRo.Lib
{
    using System;

    [Serializable]
    public enum IntervalResolution
    {
        minute,
        hourly,
        daily,
        weekly,
        monthly,
        /// <summary>
        /// With Automatic download mode this value makes ChangeDownloadModeSettings throw.
        /// </summary>
        unknown
    }
}
