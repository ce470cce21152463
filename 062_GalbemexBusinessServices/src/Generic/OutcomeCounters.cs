/*
 * Tallies succeeded and failed outcomes and merges tallies from other counter objects;
 * AllSucceeded is computed from FailedCount rather than stored.
 */
namespace Galbemex.BusinessServices.Generic
{
	#region References.
	using System;
	using System.Runtime.Serialization;
	#endregion

	[Serializable]
	[DataContract]
	public class OutcomeCounters : ExtensibleData
	{
        #region Constructors, destructors.

        internal OutcomeCounters()
		{
		}

        #endregion

        #region Methods

        #region Internal Methods

        internal void IncrementActualCounter(Boolean succeeded)
		{
			if (succeeded)
				SucceededCount++;
			else
				FailedCount++;
		}

		/// <summary>
		/// Adds another tally into this one: 3 succeeded and 1 failed plus 2 and 0 gives 5 and 1; a
		/// null argument throws.
		/// </summary>
		internal void AddCounters(OutcomeCounters outcomeCounters)
		{
			SucceededCount += outcomeCounters.SucceededCount;
			FailedCount += outcomeCounters.FailedCount;
		}

        #endregion Internal Methods

        #endregion Methods

        #region Properties

        #region Public Properties

        [DataMember]
		public Boolean AllSucceeded
		{
			// Assignments, including by deserialization, are ignored, so the value always follows
			// FailedCount; a new instance with no failures reports true.
			get { return FailedCount == 0; }
			set { }
		}

        [DataMember]
		public Int32 SucceededCount { get; set; }

        [DataMember]
		public Int32 FailedCount { get; set; }

        #endregion

        #endregion Properties
    }
}
