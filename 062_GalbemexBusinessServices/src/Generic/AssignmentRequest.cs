namespace Galbemex.BusinessServices.Generic
{
    using GalbemexB3 = Galbemex.BusinessModel.Meta;
    using System;
    using VB = Galbemex.BusinessModel;
    using System.Collections.ObjectModel;
    using System.Text;
    using System.ServiceModel;
    using System.Runtime.Serialization;

	/// <summary>
	/// Represents a row operation type that contains row results.
	/// </summary>
	[DataContract]
	public abstract class RowOperationWithRowResults : RowOperation
	{
        /// <summary>
        /// Constructor
        /// </summary>
		internal RowOperationWithRowResults() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requestDecompression">Request decompression.</param>
        internal RowOperationWithRowResults(RequestDecompression requestDecompression)
            :
            base(requestDecompression)
        {

        }
	}

	/// <summary>
	/// Represents an assignment.
	/// </summary>
	[DataContract]
	public abstract class AssignmentRequest : RowOperationWithRowResults
	{
        /// <summary>
        /// Constructor
        /// </summary>
		internal AssignmentRequest() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requestDecompression">Request decompression.</param>
        internal AssignmentRequest(RequestDecompression requestDecompression)
            :
            base(requestDecompression)
        {
            // The column number is read right after the base fields, matching the order Compress
            // writes it; every subclass then reads its own fields after this.
            ColumnNo = requestDecompression.GetModelNo();
        }

        /// <summary>
        /// The column to assign value to.
        /// </summary>
        [DataMember]
        public Int64 ColumnNo { get; set; }

        /// <summary>
        /// Writes the base fields first, then the column, so the stream order mirrors the
        /// decompressing constructor chain.
        /// </summary>
        internal override void Compress(VB.Meta.Compression compression)
        {
            base.Compress(compression);

            compression.AddModelNo(ColumnNo);
        }
	}

	/// <summary>
	/// Represents an assignment with expressions.
	/// </summary>
	[DataContract]
	public class ExpressionAssignmentRequest : AssignmentRequest
	{
        /// <summary>
        /// Constructor
        /// </summary>
		internal ExpressionAssignmentRequest() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requestDecompression">Request decompression.</param>
        internal ExpressionAssignmentRequest(RequestDecompression requestDecompression)
            :
            base(requestDecompression)
        {
            // Expressions follow the column number in the stream; the reader rebuilds them in the
            // order CompressExpressions wrote them.
            Expressions = new Collection<Expression>(Expression.DecompressExpressions(requestDecompression));
        }

        /// <summary>
        /// Identifies this request in the stream so the reader can choose the matching constructor.
        /// </summary>
        internal override RowOperationType RowOperationType
        {
            get { return RowOperationType.ExpressionAssignment; }
        }

        /// <summary>
        /// The expressions.
        /// </summary>
        [DataMember]
        public Collection<Expression> Expressions { get; set; }

        /// <summary>
        /// The base writes the column first, then the expressions, in the same order the
        /// constructor reads them.
        /// </summary>
        internal override void Compress(VB.Meta.Compression compression)
        {
            base.Compress(compression);

            Expression.CompressExpressions(compression, Expressions);
        }
    }

    /// <summary>
    /// Represents an assignment with conditions.
    /// </summary>
    [DataContract]
    public class ConditionAssignmentRequest : AssignmentRequest
    {
        /// <summary>
        /// Constructor
        /// </summary>
        internal ConditionAssignmentRequest() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requestDecompression">Request decompression.</param>
        internal ConditionAssignmentRequest(RequestDecompression requestDecompression)
            :
            base(requestDecompression)
        {
            // Conditions follow the column number, in the order CompressConditions wrote them.
            Conditions = new Collection<Condition>(Condition.DecompressConditions(requestDecompression));
        }

        internal override RowOperationType RowOperationType
        {
            get { return RowOperationType.ConditionAssignment; }
        }

        /// <summary>
        /// The conditions.
        /// </summary>
        [DataMember]
        public Collection<Condition> Conditions { get; set; }

        /// <summary>
        /// Writes the column, then the conditions; swapping the two would break the reading
        /// constructor.
        /// </summary>
        internal override void Compress(VB.Meta.Compression compression)
        {
            base.Compress(compression);

            Condition.CompressConditions(compression, Conditions);
        }
    }

    /// <summary>
    /// Abstract class for value assignments.
    /// </summary>
    [DataContract]
    public abstract class ValueAssignmentRequest : AssignmentRequest
    {
        /// <summary>
        /// Constructor
        /// </summary>
        internal ValueAssignmentRequest() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requestDecompression">Request decompression.</param>
        internal ValueAssignmentRequest(RequestDecompression requestDecompression)
            :
            base(requestDecompression)
        {

        }
    }

    /// <summary>
    /// Represents an assignment with an integer value.
    /// </summary>
    [DataContract]
    public class IntegerValueAssignmentRequest : ValueAssignmentRequest
    {
        /// <summary>
        /// Constructor
        /// </summary>
        internal IntegerValueAssignmentRequest() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requestDecompression">Request decompression.</param>
        internal IntegerValueAssignmentRequest(RequestDecompression requestDecompression)
            :
            base(requestDecompression)
        {
            // The integer value is the last field, read after the column number.
            Value = requestDecompression.GetInt64();
        }

        internal override RowOperationType RowOperationType
        {
            get { return RowOperationType.IntegerValueAssignment; }
        }

        /// <summary>
        /// The row operation integer value to assign.
        /// </summary>
        [DataMember]
        public Int64 Value { get; set; }

        /// <summary>
        /// Writes the value after the column; both sides must agree on Int64 width or later fields
        /// shift.
        /// </summary>
        internal override void Compress(VB.Meta.Compression compression)
        {
            base.Compress(compression);

            compression.AddInt64(Value);
        }
    }

    /// <summary>
    /// Represents an assignment with decimal value.
    /// </summary>
    [DataContract]
    public class DecimalValueAssignmentRequest : ValueAssignmentRequest
	{
        /// <summary>
        /// Constructor
        /// </summary>
		internal DecimalValueAssignmentRequest() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requestDecompression">Request decompression.</param>
        internal DecimalValueAssignmentRequest(RequestDecompression requestDecompression)
            :
            base(requestDecompression)
        {
            // The decimal value is read after the column number, in the format AddDecimal wrote
            // it.
            Value = requestDecompression.GetDecimal();
        }

        internal override RowOperationType RowOperationType
        {
            get { return RowOperationType.DecimalValueAssignment; }
        }

        /// <summary>
        /// The row operation decimal value to assign.
        /// </summary>
        [DataMember]
        public Decimal Value { get; set; }

        /// <summary>
        /// Writes the decimal after the column so it matches the read order in the constructor.
        /// </summary>
        internal override void Compress(VB.Meta.Compression compression)
        {
            base.Compress(compression);

            compression.AddDecimal(Value);
        }
    }

    /// <summary>
    /// Represents an assignment of string value.
    /// </summary>
    [DataContract]
    public class StringValueAssignmentRequest : ValueAssignmentRequest
	{
        /// <summary>
        /// Constructor
        /// </summary>
		internal StringValueAssignmentRequest() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requestDecompression">Request decompression.</param>
        internal StringValueAssignmentRequest(RequestDecompression requestDecompression)
            :
            base(requestDecompression)
        {
            // The string value is read last, after the column number.
            Value = requestDecompression.GetString();
        }

        internal override RowOperationType RowOperationType
        {
            get { return RowOperationType.StringValueAssignment; }
        }

        /// <summary>
        /// The row operation string value to assign.
        /// </summary>
        [DataMember]
        public String Value { get; set; }

        /// <summary>
        /// Writes the string after the column, in the order the constructor reads it back.
        /// </summary>
        internal override void Compress(VB.Meta.Compression compression)
        {
            base.Compress(compression);

            compression.AddString(Value);
        }
    }

    /// <summary>
    /// Represents an assignment of binary values.
    /// </summary>
    [DataContract]
    public class BinaryValueAssignmentRequest : ValueAssignmentRequest
    {
        /// <summary>
        /// Constructor
        /// </summary>
        internal BinaryValueAssignmentRequest() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requestDecompression">Request decompression.</param>
        internal BinaryValueAssignmentRequest(RequestDecompression requestDecompression)
            :
            base(requestDecompression)
        {
            // Reads a length prefix and then that many bytes, matching AddLengthAndBytes.
            Value = requestDecompression.GetLengthAndBytes();
        }

        internal override RowOperationType RowOperationType
        {
            get { return RowOperationType.BinaryValueAssignment; }
        }

        /// <summary>
        /// The row operation binary value to assign.
        /// </summary>
        [DataMember]
        public byte[] Value { get; set; }

        /// <summary>
        /// Writes the bytes with their length prefix after the column, so the reader knows where
        /// the value ends.
        /// </summary>
        internal override void Compress(VB.Meta.Compression compression)
        {
            base.Compress(compression);

            compression.AddLengthAndBytes(Value);
        }
    }

    /// <summary>
    /// Represents an addition with a value.
    /// </summary>
    [DataContract]
	public abstract class ValueAdditionRequest : AssignmentRequest
	{
        /// <summary>
        /// Constructor
        /// </summary>
		internal ValueAdditionRequest() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requestDecompression">Request decompression.</param>
        internal ValueAdditionRequest(RequestDecompression requestDecompression)
            :
            base(requestDecompression)
        {

        }
	}

	/// <summary>
	/// Represents an addition with an integer value.
	/// </summary>
	[DataContract]
	public class IntegerValueAdditionRequest : ValueAdditionRequest
	{
        /// <summary>
        /// Constructor
        /// </summary>
		internal IntegerValueAdditionRequest() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requestDecompression">Request decompression.</param>
        internal IntegerValueAdditionRequest(RequestDecompression requestDecompression)
            :
            base(requestDecompression)
        {
            // The integer to add is read after the column number.
            Value = requestDecompression.GetInt64();
        }

        internal override RowOperationType RowOperationType
        {
            get { return RowOperationType.IntegerValueAddition; }
        }

		/// <summary>
		/// The row operation integer value to add.
		/// </summary>
        [DataMember]
        public Int64 Value { get; set; }

        /// <summary>
        /// Writes the amount to add after the column; the order must match the constructor.
        /// </summary>
        internal override void Compress(VB.Meta.Compression compression)
        {
            base.Compress(compression);

            compression.AddInt64(Value);
        }
	}

	/// <summary>
	/// Represents an addition with a decimal value.
	/// </summary>
	[DataContract]
	public class DecimalValueAdditionRequest : ValueAdditionRequest
	{
        /// <summary>
        /// Constructor
        /// </summary>
		internal DecimalValueAdditionRequest() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requestDecompression">Request decompression.</param>
        internal DecimalValueAdditionRequest(RequestDecompression requestDecompression)
            :
            base(requestDecompression)
        {
            // The decimal to add is read after the column number.
            Value = requestDecompression.GetDecimal();
        }

        internal override RowOperationType RowOperationType
        {
            get { return RowOperationType.DecimalValueAddition; }
        }

        /// <summary>
        /// The row operation decimal value to add.
        /// </summary>
        [DataMember]
        public Decimal Value { get; set; }

        /// <summary>
        /// Writes the decimal amount after the column, in the same order as the reading
        /// constructor.
        /// </summary>
        internal override void Compress(VB.Meta.Compression compression)
        {
            base.Compress(compression);

            compression.AddDecimal(Value);
        }
	}

}
