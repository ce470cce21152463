using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
	[DataContract]
	public abstract class InsertionResult : RowOperationResult
	{
		/// <summary>
		/// Deserialization-constructor.
		/// </summary>
		internal InsertionResult()
		{
		}


		#region Process deserialized object

		internal InsertionResult(Decompression decompression, Table table)
			: base(decompression, table)
		{
			// Fields are read from the decompression stream strictly in sequence, so this order
			// (success flag, status, insert access, messages) must match what the service writes.
			// Derived constructors continue reading from where this one stops.
			Succeeded = decompression.GetBoolean();
			// Casting an int to an enum never throws. A code the client does not know becomes an
			// undefined StatusCode value rather than an error.
			Status = (StatusCode) decompression.GetInt32();
			TableInsertAccess = (TableWriteAccess) decompression.GetInt32();
			Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
		}

		#endregion


		#region StatusCode

		public enum StatusCode
		{
			Ok = 0,
			/// <summary>
			/// The members after Ok take implicit sequential values, so the wire value is their
			/// position. Inserting or reordering a member shifts every later code.
			/// </summary>
			NoRow,
			TheTableHasNotASortSequenceColumn,
			NotInsertAccessToTable,
			CannotInsertBeforeOrAfterSearchOrSumRow,
			PrimaryKeyNotEntered,
			IllegalNumberOfRows,
			DeletedByThisProcess,
			DeletedByAnotherProcess,
			LockedByAnotherProcess,
			DatabaseError
		}

		[DataMember]
		public StatusCode Status { get; set; }

		public override object StatusObject
		{
			get { return Status; }
		}

		#endregion


		#region Properties

		[DataMember]
		public TableWriteAccess TableInsertAccess { get; set; }

		#endregion
	}


	[DataContract]
	public class RowInsertionResult : InsertionResult
	{
		/// <summary>
		/// Deserialization-constructor.
		/// </summary>
		internal RowInsertionResult()
		{
		}


		#region Process deserialized object

		internal RowInsertionResult(Decompression decompression, Table table)
			: base(decompression, table)
		{
			// On failure the service sends no key, so nothing is read and PrimaryKey stays null.
			// Reading here regardless would consume bytes meant for the next field.
			if (Succeeded)
				PrimaryKey = PrimaryKey.DecompressPrimaryKey(decompression, table);

			// This stays null when the operation failed, because the decompress call below is then
			// skipped.
			OutcomeCounters rowOperationOutcome = null;

			SingleRowOperationResults = new ReadOnlyCollection<RowOperationResult>
				((Succeeded ? RowOperationResult.DecompressRowOperationResults(decompression, table, out rowOperationOutcome) : new List<RowOperationResult>(0)));
			SingleRowOperationOutcome = rowOperationOutcome;
			// A failed insert gets empty counters so the AllSucceeded line below never
			// dereferences null.
			if (!Succeeded)
				SingleRowOperationOutcome = new OutcomeCounters();

			// Short-circuit: when Succeeded is false the counters are not consulted. A failed
			// insert is never AllSucceeded even though its counters are empty.
			AllSucceeded = Succeeded && SingleRowOperationOutcome.AllSucceeded;
		}

		#endregion


		#region Properties

		/// <summary>
		/// The PrimaryKey for the newly created row. 
		/// </summary>
		[DataMember]
		public PrimaryKey PrimaryKey { get; set; }


		#region Properties for single row operation results

		/// <summary>
		/// The outcome of the operations performed on the inserted row. 
		/// </summary>
		[DataMember]
		public OutcomeCounters SingleRowOperationOutcome { get; set; }

		/// <summary>
		/// Returns the results of the operations performed on the inserted row. 
		/// </summary>
		[DataMember]
		public ReadOnlyCollection<RowOperationResult> SingleRowOperationResults { get; set; }

		#endregion

		#endregion
	}


	[DataContract]
	public class RowsInsertionResult : InsertionResult
	{
		/// <summary>
		/// Deserialization-constructor.
		/// </summary>
		internal RowsInsertionResult()
		{
		}


		#region Process deserialized object

		internal RowsInsertionResult(Decompression decompression, Table table)
			: base(decompression, table)
		{
			// Keys are present in the stream only when the insertion succeeded.
			if (Succeeded)
				PrimaryKeys = new ReadOnlyCollection<PrimaryKey>(PrimaryKey.DecompressPrimaryKeys(decompression, table));
			// Covers the failure path, where no keys were read, so callers always get a
			// collection. An empty collection means no row was created.
			if (PrimaryKeys == null)
				PrimaryKeys = new ReadOnlyCollection<PrimaryKey>(new List<PrimaryKey>(0));

			OutcomeCounters rowOperationOutcome = null;

			// Per-row operation results follow the keys in the stream and are likewise present
			// only on success.
			MultipleRowOperationResults = new ReadOnlyCollection<RowOperationResult>
				((Succeeded ? RowOperationResult.DecompressRowOperationResults(decompression, table, out rowOperationOutcome) : new List<RowOperationResult>(0)));
			MultipleRowOperationOutcome = rowOperationOutcome;
			if (!Succeeded)
				MultipleRowOperationOutcome = new OutcomeCounters();

			// Requires both the insertion itself and every follow-up row operation to have
			// succeeded.
			AllSucceeded = Succeeded && MultipleRowOperationOutcome.AllSucceeded;
		}

		#endregion


		#region Properties

		/// <summary>
		/// The PrimaryKeys for the rows that were created successfully, in proper order. Empty if no row could be inserted. 
		/// </summary>
		[DataMember]
		public ReadOnlyCollection<PrimaryKey> PrimaryKeys { get; set; }


		#region Properties for multiple row operation results

		/// <summary>
		/// The outcome of the operations performed on the inserted rows. 
		/// </summary>
		[DataMember]
		public OutcomeCounters MultipleRowOperationOutcome { get; set; }

		/// <summary>
		/// Returns the results of the operations performed on the inserted rows. 
		/// </summary>
		[DataMember]
		public ReadOnlyCollection<RowOperationResult> MultipleRowOperationResults { get; set; }

		#endregion

		#endregion
	}


	[DataContract]
	public abstract class RowOperationResultWithRowResults : RowOperationResult
	{
		/// <summary>
		/// Deserialization-constructor.
		/// </summary>
		internal RowOperationResultWithRowResults()
		{
		}


		#region Process deserialized object

		internal RowOperationResultWithRowResults(Decompression decompression, Table table)
			: base(decompression, table)
		{
		}

		#endregion


		#region Properties

		/// <summary>
		/// Set by the derived constructors after their row results are read. It is replaced with
		/// empty counters when the operation failed, so it is not left null after those
		/// constructors run.
		/// </summary>
		[DataMember]
		public OutcomeCounters RowOutcome { get; set; }

		#endregion
	}


	/// <summary>
	/// Base for all column assignments. The shared stream layout is read here, and each subclass
	/// supplies its own status enum through DecompressStatus.
	/// </summary>
	[DataContract]
	public abstract class AssignmentResult : RowOperationResultWithRowResults
	{
		/// <summary>
		/// Common part of StatusCode enum for all derived result classes.
		/// </summary>
		internal enum CommonStatusCode
		{
			Ok = 0,
			NoRow,
			UnknownDestinationColumn,
			NotReadAccessToDestinationColumn,
			IllegalQuery,
			Overflow,
			SourceRowSetMustBelongToAnEarlierOperationInTheContext,
			SourceRowSetNotAvailableFromFailedOperation,
			NoSourceRowSet,
			UnknownSourceColumn,
			NotReadAccessToSourceColumn,
			PreviousRowMustBelongToAnEarlierOperationInTheContext,
			PreviousRowNotAvailableFromFailedOperation,
			PreviousRowForWrongTable
		}

		[DataMember]
		public ColumnReadAccess ColumnReadAccess { get; set; }

		/// <summary>
		/// Returns the results of the individual rows, in percieved ordered row order. Empty if no operation succeed.
		/// Note: Missing rows, blocked rows and rows with changed version are 'Succeeded', but empty.
		/// </summary>
		[DataMember]
		public ReadOnlyCollection<AssignmentRowResult> RowResults { get; internal set; }


		/// <summary>
		/// The scan is skipped when everything succeeded. When the whole operation failed,
		/// RowResults is empty, so this returns an empty list. Callers must check Succeeded and
		/// Status for that case.
		/// </summary>
		public override ReadOnlyCollection<RowResult> GetRowsWithErrors()
		{
			var list = new List<RowResult>();
			if (!AllSucceeded)
				foreach (RowResult rowResult in RowResults)
					if (!rowResult.Succeeded)
						list.Add(rowResult);
			return new ReadOnlyCollection<RowResult>(list);
		}


		#region Process deserialized object

		internal AssignmentResult()
		{
		}

		/// <summary>
		/// Read order: success flag, status, destination read access, optional subclass fields,
		/// messages, then row results only on success. Subclasses read any trailing fields after
		/// this constructor returns.
		/// </summary>
		internal AssignmentResult(Decompression decompression, Table table)
			: base(decompression, table)
		{
			Succeeded = decompression.GetBoolean();
			// This virtual call runs before the derived constructor body. Overrides must rely only
			// on the stream, not on state their own constructor sets up.
			DecompressStatus(decompression);
			ColumnReadAccess = (ColumnReadAccess) decompression.GetInt32();
			// Hook for fields placed between the access value and the messages. ColumnCopyResult
			// uses it for the source column access.
			DecompressBefore_RowResults(decompression);
			Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));

			// This stays null when the row results are not read.
			OutcomeCounters rowCounters = null;

			RowResults = new ReadOnlyCollection<AssignmentRowResult>(Succeeded
			                                                         	?
			                                                         		AssignmentRowResult.
			                                                         		DecompressAssignmentRowResults(decompression,
			                                                         		                               out rowCounters)
			                                                         	: new List<AssignmentRowResult>());
			RowOutcome = rowCounters;
			// Empty counters stand in for a failed operation so derived constructors can read
			// RowOutcome.AllSucceeded without a null check.
			if (!Succeeded)
				RowOutcome = new OutcomeCounters();
		}

		/// <summary>
		/// Each subclass casts the same int to its own StatusCode enum, which is why Status lives
		/// in the subclasses.
		/// </summary>
		internal abstract void DecompressStatus(Decompression decompression);

		/// <summary>
		/// The default reads nothing, so the stream layout is unchanged for subclasses that do not
		/// override it.
		/// </summary>
		internal virtual void DecompressBefore_RowResults(Decompression decompression)
		{
		}

		#endregion
	}

	[DataContract]
	public class ExpressionAssignmentResult : AssignmentResult
	{
		private OutcomeCounters m_expressionOutcome;


		#region StatusCode

		/// <summary>
		/// Values are pinned to CommonStatusCode so that they agree with the other assignment
		/// results on the wire.
		/// </summary>
		public enum StatusCode
		{
			Ok = (int) CommonStatusCode.Ok, 
			NoRow = (int) CommonStatusCode.NoRow,
			UnknownDestinationColumn = (int) CommonStatusCode.UnknownDestinationColumn,
			NotReadAccessToDestinationColumn = (int) CommonStatusCode.NotReadAccessToDestinationColumn,
			IllegalQuery = (int) CommonStatusCode.IllegalQuery
		}

		[DataMember]
		public StatusCode Status { get; set; }

		public override object StatusObject
		{
			get { return Status; }
		}

		#endregion


		#region Properties

		[DataMember]
		public ExpressionErrorFlags ExpressionErrorFlags { get; set; }

		[DataMember]
		public OutcomeCounters ExpressionOutcome
		{
			get { return m_expressionOutcome; }
			set { m_expressionOutcome = value; }
		}

		/// <summary>
		/// Results of the individual expressions. Empty if no expression succeed.
		/// </summary>
		[DataMember]
		public ReadOnlyCollection<ExpressionResult> ExpressionResults { get; set; }

		#endregion


		#region Process deserialized object

		internal ExpressionAssignmentResult()
		{
		}

		internal ExpressionAssignmentResult(Decompression decompression, Table table)
			: base(decompression, table)
		{
			// Read after the base constructor has consumed the row results, so these fields come
			// last in the stream.
			ExpressionErrorFlags = (ExpressionErrorFlags) decompression.GetInt32();

			// Read whether or not the assignment succeeded. The out parameter fills the backing
			// field directly, which is why ExpressionOutcome uses an explicit field instead of an
			// auto-property.
			ExpressionResults = new ReadOnlyCollection<ExpressionResult>
				(ExpressionResult.DecompressExpressionResults(decompression, out m_expressionOutcome));

			// Only the row outcome decides AllSucceeded here. The expression outcome is not part
			// of it.
			AllSucceeded = Succeeded && RowOutcome.AllSucceeded;
		}

		internal override void DecompressStatus(Decompression decompression)
		{
			Status = (StatusCode) decompression.GetInt32();
		}

		#endregion
	}

	[DataContract]
	public class ConditionAssignmentResult : AssignmentResult
	{
		/// <summary>
		/// Backing field so the decompress call can fill it through an out parameter.
		/// </summary>
		private OutcomeCounters m_conditionOutcome;


		#region StatusCode

		public enum StatusCode
		{
			Ok = (int) CommonStatusCode.Ok,
			NoRow = (int) CommonStatusCode.NoRow,
			UnknownDestinationColumn = (int) CommonStatusCode.UnknownDestinationColumn,
			NotReadAccessToDestinationColumn = (int) CommonStatusCode.NotReadAccessToDestinationColumn,
			IllegalQuery = (int) CommonStatusCode.IllegalQuery
		}

		[DataMember]
		public StatusCode Status { get; set; }

		public override object StatusObject
		{
			get { return Status; }
		}

		#endregion


		#region Properties

		/// <summary>
		/// Flags for errors in conditions. Both the 'By' index and the actual columns must be 'HasReadAccess'.
		/// </summary>
		[DataMember]
		public QueryErrorFlags QueryErrorFlags { get; set; }

		[DataMember]
		public OutcomeCounters ConditionOutcome
		{
			get { return m_conditionOutcome; }
			set { m_conditionOutcome = value; }
		}

		/// <summary>
		/// Results of the individual conditions, even if non of the individual searches succeeded. Empty if no condition succeed.
		/// </summary>
		[DataMember]
		public ReadOnlyCollection<ConditionResult> ConditionResults { get; set; }

		#endregion


		#region Process deserialized object

		internal ConditionAssignmentResult()
		{
		}

		internal ConditionAssignmentResult(Decompression decompression, Table table)
			: base(decompression, table)
		{
			// Like the expression variant, the flags and condition results trail the row results
			// and are read regardless of Succeeded.
			QueryErrorFlags = (QueryErrorFlags) decompression.GetInt32();

			ConditionResults = new ReadOnlyCollection<ConditionResult>(ConditionResult.DecompressConditionResults(decompression, out m_conditionOutcome));

			// The condition outcome is kept separately and does not affect AllSucceeded.
			AllSucceeded = Succeeded && RowOutcome.AllSucceeded;
		}

		internal override void DecompressStatus(Decompression decompression)
		{
			Status = (StatusCode) decompression.GetInt32();
		}

		#endregion
	}

	[DataContract]
	public abstract class ValueAssignmentResult : AssignmentResult
	{
		#region StatusCode

		/// <summary>
		/// Value assignments share this status subset, including Overflow. The typed subclasses add
		/// no fields to the stream.
		/// </summary>
		public enum StatusCode
		{
			Ok = (int) CommonStatusCode.Ok,
			NoRow = (int) CommonStatusCode.NoRow,
			UnknownDestinationColumn = (int) CommonStatusCode.UnknownDestinationColumn,
			NotReadAccessToDestinationColumn = (int) CommonStatusCode.NotReadAccessToDestinationColumn,
			Overflow = (int) CommonStatusCode.Overflow,
		}

		[DataMember]
		public StatusCode Status { get; set; }

		public override object StatusObject
		{
			get { return Status; }
		}

		#endregion


		#region Process deserialized object

		internal ValueAssignmentResult()
		{
		}

		internal ValueAssignmentResult(Decompression decompression, Table table)
			: base(decompression, table)
		{
			// Runs after the base constructor has read everything, so RowOutcome is already
			// non-null.
			AllSucceeded = Succeeded && RowOutcome.AllSucceeded;
		}

		internal override void DecompressStatus(Decompression decompression)
		{
			Status = (StatusCode) decompression.GetInt32();
		}

		#endregion
	}

	/// <summary>
	/// Adds nothing to the stream layout. The type only tells callers which kind of value was
	/// assigned.
	/// </summary>
	[DataContract]
	public class IntegerValueAssignmentResult : ValueAssignmentResult
	{
		#region Process deserialized object

		internal IntegerValueAssignmentResult()
		{
		}

		internal IntegerValueAssignmentResult(Decompression decompression, Table table)
			: base(decompression, table)
		{
		}

		#endregion
	}

	[DataContract]
	public class DecimalValueAssignmentResult : ValueAssignmentResult
	{
		#region Process deserialized object

		internal DecimalValueAssignmentResult()
		{
		}

		internal DecimalValueAssignmentResult(Decompression decompression, Table table)
			: base(decompression, table)
		{
		}

		#endregion
	}

	[DataContract]
	public class StringValueAssignmentResult : ValueAssignmentResult
	{
		#region Process deserialized object

		internal StringValueAssignmentResult()
		{
		}

		internal StringValueAssignmentResult(Decompression decompression, Table table)
			: base(decompression, table)
		{
		}

		#endregion
	}

	[DataContract]
	public class BinaryValueAssignmentResult : ValueAssignmentResult
	{
		#region Process deserialized object

		internal BinaryValueAssignmentResult()
		{
		}

		internal BinaryValueAssignmentResult(Decompression decompression, Table table)
			: base(decompression, table)
		{
		}

		#endregion
	}

	[DataContract]
	public abstract class ValueAdditionResult : AssignmentResult
	{
		#region StatusCode

		/// <summary>
		/// Same subset as ValueAssignmentResult, but declared separately so the addition results
		/// have their own status type.
		/// </summary>
		public enum StatusCode
		{
			Ok = (int) CommonStatusCode.Ok,
			NoRow = (int) CommonStatusCode.NoRow,
			UnknownDestinationColumn = (int) CommonStatusCode.UnknownDestinationColumn,
			NotReadAccessToDestinationColumn = (int) CommonStatusCode.NotReadAccessToDestinationColumn,
			Overflow = (int) CommonStatusCode.Overflow,
		}

		[DataMember]
		public StatusCode Status { get; set; }

		public override object StatusObject
		{
			get { return Status; }
		}

		#endregion


		#region Process deserialized object

		internal ValueAdditionResult()
		{
		}

		internal ValueAdditionResult(Decompression decompression, Table table)
			: base(decompression, table)
		{
			AllSucceeded = Succeeded && RowOutcome.AllSucceeded;
		}

		internal override void DecompressStatus(Decompression decompression)
		{
			Status = (StatusCode) decompression.GetInt32();
		}

		#endregion
	}

	[DataContract]
	public class IntegerValueAdditionResult : ValueAdditionResult
	{
		#region Process deserialized object

		internal IntegerValueAdditionResult()
		{
		}

		internal IntegerValueAdditionResult(Decompression decompression, Table table)
			: base(decompression, table)
		{
		}

		#endregion
	}

	[DataContract]
	public class DecimalValueAdditionResult : ValueAdditionResult
	{
		#region Process deserialized object

		internal DecimalValueAdditionResult()
		{
		}

		internal DecimalValueAdditionResult(Decompression decompression, Table table)
			: base(decompression, table)
		{
		}

		#endregion
	}

	[DataContract]
	public class ColumnCopyResult : AssignmentResult
	{
		#region StatusCode

		public enum StatusCode
		{
			Ok = (int) CommonStatusCode.Ok,
			NoRow = (int) CommonStatusCode.NoRow,
			UnknownDestinationColumn = (int) CommonStatusCode.UnknownDestinationColumn,
			NotReadAccessToDestinationColumn = (int) CommonStatusCode.NotReadAccessToDestinationColumn,
			SourceRowSetMustBelongToAnEarlierOperationInTheContext = (int) CommonStatusCode.SourceRowSetMustBelongToAnEarlierOperationInTheContext,
			SourceRowSetNotAvailableFromFailedOperation = (int) CommonStatusCode.SourceRowSetNotAvailableFromFailedOperation,
			NoSourceRowSet = (int) CommonStatusCode.NoSourceRowSet,
			UnknownSourceColumn = (int) CommonStatusCode.UnknownSourceColumn,
			NotReadAccessToSourceColumn = (int) CommonStatusCode.NotReadAccessToSourceColumn
		}

		[DataMember]
		public StatusCode Status { get; set; }

		public override object StatusObject
		{
			get { return Status; }
		}

		#endregion


		#region Source properries

		[DataMember]
		public ColumnReadAccess SourceColumnReadAccess { get; set; }

		#endregion


		#region Process deserialized object

		internal ColumnCopyResult()
		{
		}

		internal ColumnCopyResult(Decompression decompression, Table table)
			: base(decompression, table)
		{
			AllSucceeded = Succeeded && RowOutcome.AllSucceeded;
		}

		internal override void DecompressStatus(Decompression decompression)
		{
			Status = (StatusCode) decompression.GetInt32();
		}

		/// <summary>
		/// The source access sits between the destination access and the messages. It must be read
		/// at this point to keep the stream aligned.
		/// </summary>
		internal override void DecompressBefore_RowResults(Decompression decompression)
		{
			SourceColumnReadAccess = (ColumnReadAccess) decompression.GetInt32();
		}

		#endregion
	}

	[DataContract]
	public class FlagUpdateResult : AssignmentResult
	{
		#region StatusCode

		public enum StatusCode
		{
			Ok = (int) CommonStatusCode.Ok, 
			NoRow = (int) CommonStatusCode.NoRow, 
			UnknownDestinationColumn = (int) CommonStatusCode.UnknownDestinationColumn,
			NotReadAccessToDestinationColumn = (int) CommonStatusCode.NotReadAccessToDestinationColumn,
		}

		[DataMember]
		public StatusCode Status { get; set; }

		public override object StatusObject
		{
			get { return Status; }
		}

		#endregion


		#region Process deserialized object

		internal FlagUpdateResult()
		{
		}

		internal FlagUpdateResult(Decompression decompression, Table table)
			: base(decompression, table)
		{
			AllSucceeded = Succeeded && RowOutcome.AllSucceeded;
		}

		internal override void DecompressStatus(Decompression decompression)
		{
			Status = (StatusCode) decompression.GetInt32();
		}

		#endregion
	}

	[DataContract]
	public class ValueSuggestionResult : AssignmentResult
	{
		#region StatusCode

		public enum StatusCode
		{
			Ok = (int) CommonStatusCode.Ok,
			NoRow = (int) CommonStatusCode.NoRow,
			UnknownDestinationColumn = (int) CommonStatusCode.UnknownDestinationColumn,
			NotReadAccessToDestinationColumn = (int) CommonStatusCode.NotReadAccessToDestinationColumn,
			PreviousRowMustBelongToAnEarlierOperationInTheContext = (int) CommonStatusCode.PreviousRowMustBelongToAnEarlierOperationInTheContext,
			PreviousRowNotAvailableFromFailedOperation = (int) CommonStatusCode.PreviousRowNotAvailableFromFailedOperation,
			PreviousRowForWrongTable = (int) CommonStatusCode.PreviousRowForWrongTable
		}

		[DataMember]
		public StatusCode Status { get; set; }

		public override object StatusObject
		{
			get { return Status; }
		}

		#endregion


		#region Process deserialized object

		internal ValueSuggestionResult()
		{
		}

		internal ValueSuggestionResult(Decompression decompression, Table table)
			: base(decompression, table)
		{
			AllSucceeded = Succeeded && RowOutcome.AllSucceeded;
		}

		internal override void DecompressStatus(Decompression decompression)
		{
			Status = (StatusCode) decompression.GetInt32();
		}

		#endregion
	}

	[DataContract]
	public class ValueSuggestionInIntervalResult : AssignmentResult
	{
		#region StatusCode

		public enum StatusCode
		{
			Ok = (int) CommonStatusCode.Ok, 
			NoRow = (int) CommonStatusCode.NoRow, 
			UnknownDestinationColumn = (int) CommonStatusCode.UnknownDestinationColumn,
			NotReadAccessToDestinationColumn = (int) CommonStatusCode.NotReadAccessToDestinationColumn,
			PreviousRowMustBelongToAnEarlierOperationInTheContext = (int) CommonStatusCode.PreviousRowMustBelongToAnEarlierOperationInTheContext,
			PreviousRowNotAvailableFromFailedOperation = (int) CommonStatusCode.PreviousRowNotAvailableFromFailedOperation,
			PreviousRowForWrongTable = (int) CommonStatusCode.PreviousRowForWrongTable
		}

		[DataMember]
		public StatusCode Status { get; set; }

		public override object StatusObject
		{
			get { return Status; }
		}


		#endregion


		#region Process deserialized object

		internal ValueSuggestionInIntervalResult()
		{
		}

		internal ValueSuggestionInIntervalResult(Decompression decompression, Table table)
			: base(decompression, table)
		{
			AllSucceeded = Succeeded && RowOutcome.AllSucceeded;
		}

		internal override void DecompressStatus(Decompression decompression)
		{
			Status = (StatusCode) decompression.GetInt32();
		}

		#endregion
	}

	[DataContract]
	public class DeletionResult : RowOperationResultWithRowResults
	{
		#region StatusCode

		/// <summary>
		/// Deletion codes are numbered independently of the assignment codes.
		/// </summary>
		public enum StatusCode
		{
			Ok = 0,
			NoRow,
			NotDeleteAccessToTable
		}

		[DataMember]
		public StatusCode Status { get; set; }

		public override object StatusObject
		{
			get { return Status; }
		}

		#endregion


		#region Properties

		[DataMember]
		public TableWriteAccess TableDeleteAccess { get; set; }

		/// <summary>
		/// Returns the results of the individual rows, in percieved ordered row order. Empty if no operation succeed.
		/// Note: Missing rows are 'Succeeded', since desired status is reached.
		/// Note: Blocked rows, rows with version errors and rows with dependency errors are NOT 'Succeeded'.
		/// </summary>
		[DataMember]
		public ReadOnlyCollection<DeletionRowResult> RowResults { get; set; }

		#endregion


		/// <summary>
		/// A failed deletion has no row results, so this returns empty in that case too. Check
		/// Succeeded and Status first.
		/// </summary>
		public override ReadOnlyCollection<RowResult> GetRowsWithErrors()
		{
			var list = new List<RowResult>();
			if (!AllSucceeded)
				foreach (RowResult rowResult in RowResults)
					if (!rowResult.Succeeded)
						list.Add(rowResult);
			return new ReadOnlyCollection<RowResult>(list);
		}


		#region Process deserialized object

		internal DeletionResult()
		{
		}

		/// <summary>
		/// Same layout as the assignment results except that delete access replaces column read
		/// access and there is no subclass hook.
		/// </summary>
		internal DeletionResult(Decompression decompression, Table table)
			: base(decompression, table)
		{
			Succeeded = decompression.GetBoolean();
			Status = (StatusCode) decompression.GetInt32();
			TableDeleteAccess = (TableWriteAccess) decompression.GetInt32();
			Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));

			OutcomeCounters rowCounters = null;

			RowResults = new ReadOnlyCollection<DeletionRowResult>(Succeeded
			                                                       	? DeletionRowResult.DecompressDeletionRowResults(decompression, out rowCounters)
			                                                       	: new List<DeletionRowResult>());
			RowOutcome = rowCounters;
			// Empty counters keep the AllSucceeded line from dereferencing null on failure.
			if (!Succeeded)
				RowOutcome = new OutcomeCounters();

			AllSucceeded = Succeeded && RowOutcome.AllSucceeded;
		}

		#endregion
	}

	/// <summary>
	/// Contains the results of running the Process operation.
	/// </summary>
	[DataContract]
	public class ProcessingResult : RowOperationResultWithRowResults
	{
		#region StatusCode

		/// <summary>
		/// Status of process execution.
		/// </summary>
		public enum StatusCode
		{
			/// <summary>
			/// Process(es) successfully executed.
			/// </summary>
			Ok = 0,

			/// <summary>
			/// Unknown process name.
			/// </summary>
			UnknownProcessing,

			/// <summary>
			/// User didn't have execute access to the process.
			/// </summary>
			NotExecuteAccess,

			/// <summary>
			/// The execution of one or more processing contributions failed because the processes designated were not upgraded to the new pattern.
			/// </summary>
			ExecutionFailedInProcessingNotUpgradedToNewPattern,

			/// <summary>
			/// Failed to determine processing contributions.
			/// </summary>
			NoProcessingContributions,

			/// <summary>
			/// Implicit numbering: every member's wire value depends on its position, so new codes
			/// must only be appended.
			/// </summary>
			FailedToSetProcessingBehavior,


			#region Process was cancelled

			/// <summary>
			/// The process was cancelled because it is not exposed to VBS.
			/// </summary>
			NotExposedToVbs,

			/// <summary>
			/// The process was cancelled because no rows were specified as context.
			/// </summary>
			NoRow,

			/// <summary>
			/// The process was cancelled because more than one row was specified as context.
			/// </summary>
			OneAndOnlyOneRowRequired,

			/// <summary>
			/// When the system asked the user if it should save previous editings, the user declined.
			/// </summary>
			UserDeclinedToSavePreviousEditings,

			/// <summary>
			/// The system refused to save previous editings.
			/// </summary>
			RefusedToSavePreviousEditings,

			/// <summary>
			/// The system failed to edit the cache for the first row in the context.
			/// </summary>
			FailedToEditCacheFirstRow,

			/// <summary>
			/// Region markers do not affect numbering. The count simply continues from the previous
			/// member.
			/// </summary>
			FailedToEditCacheAllRowsAtOnce,

			#endregion


			#region Processing was cancelled

			/// <summary>
			/// The system refused to start processing.
			/// </summary>
			RefusedToStartProcessing,

			/// <summary>
			/// The user cancelled the collecting of parameters.
			/// </summary>
			CollectingOfParametersCancelled,

			/// <summary>
			/// One or more parameters were deemed invalid by the system.
			/// </summary>
			InvalidParameters,

			/// <summary>
			/// One or more parameters was not accepted by a client component.
			/// </summary>
			ParametersNotAccepted,

			/// <summary>
			/// Task is in conflict with another task (processing or reporting from another table, or system configuration processing).
			/// </summary>
			ConflictWithConcurrentTask,

			#endregion
			#region Processing failed

			/// <summary>
			/// The system failed to initialize parameters.
			/// </summary>
			FailedToInitializeParameters,

			/// <summary>
			/// The system failed to start processing. This could be caused by a connection failure or similar.
			/// </summary>
			FailedToStartProcessing,

			/// <summary>
			/// The system failed to determine actual rows during pre-processing.
			/// </summary>
			FailedToDetermineActualRows,

			/// <summary>
			/// The system generated an actual set with rows from another table.
			/// </summary>
			ActualRowSetForWrongTable,

			/// <summary>
			/// The system failed to complete the pre-processing of rows.
			/// </summary>
			FailedToCompletePreProcessingOfRows,

			/// <summary>
			/// The system failed to complete rows.
			/// </summary>
			FailedToCompleteRows,

			/// <summary>
			/// Processing(s) was completed, but not saved.
			/// </summary>
			ProcessingNotSaved,

			/// <summary>
			/// The system refused to save the processing.
			/// </summary>
			RefusedToSaveProcessing,

			/// <summary>
			/// The system failed to save the processing.
			/// </summary>
			FailedToSaveProcessing,

			/// <summary>
			/// The system failed to complete processing(s).
			/// </summary>
			FailedToCompleteProcessing,

			/// <summary>
			/// The system failed to give feedback.
			/// </summary>
			FailedToGiveFeedback,

			#endregion

			/// <summary>
			/// One or more processing contributions ended with an exception.
			/// </summary>
			ExceptionDuringExecutionOfProcessingContribution
		}

		[DataMember]
		public StatusCode Status { get; set; }

		public override object StatusObject
		{
			get { return Status; }
		}

		#endregion


		#region Properties

		/// <summary>
		/// Authorization to execute process.
		/// </summary>
		[DataMember]
		public ExecuteAccess ExecuteAccess { get; set; }

		/// <summary>
		/// Filled while the parameter results are read, not read from a separate stream field.
		/// </summary>
		[DataMember]
		public OutcomeCounters ParameterOutcome { get; set; }

		/// <summary>
		/// Validation errors in parameters.
		/// </summary>
		[DataMember]
		public ParameterNodeMemberResult RootParameterNodeMemberResult { get; set; }

		/// <summary>
		/// Out-parameters. Null if no operation succeed.
		/// </summary>
		[DataMember]
		public ResultNodeMember RootResultNodeMember { get; set; }

		/// <summary>
		/// Primary keys of processing rows that were completed successfully, in proper order. Empty if no row could be completed.
		/// </summary>
		[DataMember] 
		public ReadOnlyCollection<PrimaryKey> PrimaryKeys { get; set; }

		/// <summary>
		/// Reporting results of the individual rows, in percieved ordered row order. Empty if no operation succeed.
		/// </summary>
		[DataMember]
		public ReadOnlyCollection<ProcessingRowResult> RowResults { get; set; }

		[DataMember]
		public OutcomeCounters MultipleRowOperationOutcome { get; set; }

		/// <summary>
		/// Results of the operations performed by the Process method. Empty if the process didn't succeed.
		/// </summary>
		[DataMember]
		public ReadOnlyCollection<RowOperationResult> MultipleRowOperationResults { get; set; }

		#endregion


		/// <summary>
		/// A failed process has empty RowResults, so the failure shows only in Succeeded and
		/// Status.
		/// </summary>
		public override ReadOnlyCollection<RowResult> GetRowsWithErrors()
		{
			var list = new List<RowResult>();
			if (!AllSucceeded)
				foreach (RowResult rowResult in RowResults)
					if (!rowResult.Succeeded)
						list.Add(rowResult);
			return new ReadOnlyCollection<RowResult>(list);
		}


		#region Process deserialized object

		internal ProcessingResult()
		{
		}

		internal ProcessingResult(Decompression decompression, Table table)
			: base(decompression, table)
		{
			// Stream order: flag, status, execute access, messages, parameter results, then the
			// out-parameters, keys, row results and operation results, which are sent only on
			// success.
			Succeeded = decompression.GetBoolean();
			Status = (StatusCode) decompression.GetInt32();
			ExecuteAccess = (ExecuteAccess) decompression.GetInt32();
			Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));

			// Created here and passed into the parameter result constructor, so it is never null.
			ParameterOutcome = new OutcomeCounters();
			// Parameter validation results are read even when the process failed, because they can
			// explain the failure.
			RootParameterNodeMemberResult = new ParameterNodeMemberResult(decompression, ParameterOutcome);
			// Out-parameters are absent from the stream on failure and stay null, as the summary
			// says.
			RootResultNodeMember = Succeeded ? new ResultNodeMember(decompression) : null;

			if (Succeeded)
				PrimaryKeys = new ReadOnlyCollection<PrimaryKey>(PrimaryKey.DecompressPrimaryKeys(decompression, table));
			// Covers the failure path so PrimaryKeys is never null.
			if (PrimaryKeys == null)
				PrimaryKeys = new ReadOnlyCollection<PrimaryKey>(new List<PrimaryKey>(0));

			OutcomeCounters rowCounters = null;

			RowResults = new ReadOnlyCollection<ProcessingRowResult>
				(Succeeded
					? ProcessingRowResult.DecompressProcessingRowResults(decompression, out rowCounters)
					: new List<ProcessingRowResult>());
			RowOutcome = rowCounters;
			// Empty counters stand in for a failed run so the final check can read AllSucceeded.
			if (!Succeeded)
				RowOutcome = new OutcomeCounters();


			OutcomeCounters rowOperationCounters = null;

			MultipleRowOperationResults = new ReadOnlyCollection<RowOperationResult>
				((Succeeded ? RowOperationResult.DecompressRowOperationResults(decompression, table, out rowOperationCounters) : new List<RowOperationResult>(0)));
			MultipleRowOperationOutcome = rowOperationCounters;
			// Same fallback for the operation results that the process performed.
			if (!Succeeded)
				MultipleRowOperationOutcome = new OutcomeCounters();


			// Requires the process, every processing row and every follow-up row operation to have
			// succeeded. Parameter outcome is not included.
			AllSucceeded = Succeeded && RowOutcome.AllSucceeded && MultipleRowOperationOutcome.AllSucceeded;
		}

		#endregion
	}
}
