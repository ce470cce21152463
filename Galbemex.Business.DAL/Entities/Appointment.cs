/*
 * Binds each Appointment column to a property through its ModelNo field number;
 * GalbemexAppointmentCRUD compares the date columns as integers.
 */
using Galbemex.Business.DAL.Utilities;
using Galbemex.BusinessModel;
using F = Galbemex.BusinessModel.TableFieldNumbers.Appointment;

namespace Galbemex.Business.DAL.Entities
{
    /// <summary>
    /// A row of the Appointment table, keyed by the appointment number within the associate it
    /// belongs to; dates are yyyyMMdd and times HHmm integers.
    /// </summary>
    [ModelNo((int)BusinessTable.Appointment)]
    public class Appointment
    {
        /// <summary>
        /// Two columns carry PrimaryKey, so an appointment is named by both numbers together.
        /// </summary>
        [PrimaryKey, Incremental, ModelNo((int)F.AppointmentNo)]
        public int AppointmentNo { get; set; }

        [PrimaryKey, WriteKey, ModelNo((int)F.AppointmentAssociateNo)]
        public int AppointmentAssociateNo { get; set; }

        /// <summary>
        /// The column GalbemexAppointmentCRUD filters on for one associate's appointments.
        /// </summary>
        [ModelNo((int)F.AssociateNo)]
        public int AssociateNo { get; set; }

        [ModelNo((int)F.Description)]
        public string Description { get; set; }

        [ModelNo((int)F.FromDate)]
        public int FromDate { get; set; }

        [ModelNo((int)F.FromTime)]
        public int FromTime { get; set; }

        [ModelNo((int)F.ToDate)]
        public int ToDate { get; set; }

        [ModelNo((int)F.ToTime)]
        public int ToTime { get; set; }

        /// <summary>
        /// Marked Readonly; GalbemexAppointmentCRUD.ReadChanged selects by this day, and
        /// ChangedTime is not part of that test.
        /// </summary>
        [Readonly, ModelNo((int)F.ChangedDate)]
        public int ChangedDate { get; set; }

        [Readonly, ModelNo((int)F.ChangedTime)]
        public int ChangedTime { get; set; }

        public override string ToString()
        {
            return ToStringHelper.ToString(this);
        }
    }
}
