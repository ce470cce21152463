using System;

namespace Galbemex.Business.DAL
{
    /// <summary>
    /// The business server keeps dates as integers yyyyMMdd and times as integers HHmm; 0 is no
    /// date.
    /// </summary>
    public static class DateTimeToGalbemexIntsHelper
    {
        public static int GetDate(DateTime date)
        {
            return date.Year * 10000 + date.Month * 100 + date.Day;
        }

        /// <summary>The date and time the two integers give; a date of 0 gives DateTime.MinValue.</summary>
        public static DateTime GetDateTime(int date, int time)
        {
            if (date <= 0)
            {
                return DateTime.MinValue;
            }
            return new DateTime(date / 10000, date / 100 % 100, date % 100, time / 100, time % 100, 0);
        }
    }
}
