/*
 * Start and end dates, used for a delivery's requested period.
 */
using System;

namespace Galbemex.NorleLia.Models
{
    public sealed class UblPeriod
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
