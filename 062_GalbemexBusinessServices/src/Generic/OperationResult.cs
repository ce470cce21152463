/*
 * Abstract base for the outcome of one operation, carrying its number, error escalation settings,
 * success flags and messages for data contract serialization. The decoding constructor fills only
 * the four escalation-related fields; Succeeded, AllSucceeded and Messages are left for derived
 * types or callers to set. Derived classes supply StatusObject and may override GetRowsWithErrors.
 */
namespace Galbemex.BusinessServices.Generic
{
	#region References.
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Runtime.Serialization;
	using Galbemex.BusinessModel.Meta;
	#endregion

	[Serializable]
	[DataContract]
	public abstract class OperationResult : ExtensibleData
	{
		#region Constructors, destructors.

		internal OperationResult()
		{
		}

		internal OperationResult(Decompression decompression)
		{
			// The four values come from successive reads on the same decompression, so swapping
			// these lines changes which property gets which value.
			OperationNo = decompression.GetInt32();
			EscalatedErrorFromOperationNo = decompression.GetInt32();
			EscalateOperationErrorToOperationNo_NotAParentOperation = decompression.GetBoolean();
			EscalateRowErrorToOperationNo_NotAParentOperation = decompression.GetBoolean();
		}

        #endregion

        #region Properties

        #region Public Properties

        [DataMember]
		public int OperationNo { get; set; }

        [DataMember]
		public int EscalatedErrorFromOperationNo { get; set; }

        [DataMember]
		public Boolean EscalateOperationErrorToOperationNo_NotAParentOperation { get; set; }

        [DataMember]
		public Boolean EscalateRowErrorToOperationNo_NotAParentOperation { get; set; }

        [DataMember]
		public Boolean Succeeded { get; set; }

        [DataMember]
		public Boolean AllSucceeded { get; set; }

        [DataMember]
		public ReadOnlyCollection<Message> Messages { get; internal set; }

        public abstract Object StatusObject { get; }

        #endregion

        #endregion Properties

        #region Methods

        #region Public Methods

        /// <summary>
        /// The base version returns a new empty collection rather than null, so callers can iterate
        /// it without a check.
        /// </summary>
        public virtual ReadOnlyCollection<RowResult> GetRowsWithErrors()
		{
			return new ReadOnlyCollection<RowResult>(new List<RowResult>());
		}

        #endregion

        #endregion Methods
    }
}
