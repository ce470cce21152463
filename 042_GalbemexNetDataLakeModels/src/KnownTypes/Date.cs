/*
 * Holds a calendar date as three required integer fields and converts implicitly to and from
 * DateTime, so callers can pass either type.
 */
using System;
using System.Runtime.Serialization;

namespace Galbemex.Net.DataLake.Models.KnownTypes
{
    /// <summary>
    /// A calendar date without time or offset.
    /// </summary>
    [DataContract(Name = "Date")]
    public struct Date
    {
        [DataMember(Name = "year", Order = 1, IsRequired = true)]
        public readonly int Year;

        [DataMember(Name = "month", Order = 2, IsRequired = true)]
        public readonly int Month;

        [DataMember(Name = "day", Order = 3, IsRequired = true)]
        public readonly int Day;

        public Date(int year, int month, int day)
        {
            Year = year;
            Month = month;
            Day = day;
        }

        /// <summary>
        /// Keeps only the calendar parts; the time of day and the DateTime Kind are dropped.
        /// </summary>
        public static implicit operator Date(DateTime value)
        {
            return new Date(value.Year, value.Month, value.Day);
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException when the fields do not form a valid date, such as
        /// month 13.
        /// </summary>
        public static implicit operator DateTime(Date date)
        {
            return new DateTime(date.Year, date.Month, date.Day);
        }
    }
}
