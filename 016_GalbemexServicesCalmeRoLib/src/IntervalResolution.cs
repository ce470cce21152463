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
        unknown,
        // the server's resolutions; those the schedule also knows are the same values
        EVERY_MINUTE = minute,
        EVERY_HOUR = hourly,
        EVERY_DAY = daily,
        NOT_SET = unknown,
        EVERY_SECOND,
        NEVER
    }
}
