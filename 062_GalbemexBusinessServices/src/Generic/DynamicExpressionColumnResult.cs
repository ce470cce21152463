using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// The result of an expression based dynamic column.
    /// </summary>
    [DataContract]
    public class DynamicExpressionColumnResult : DynamicColumnResult
    {
        /// <summary>
        /// Backing field, so the decompressor can fill it directly through an out parameter.
        /// </summary>
        private OutcomeCounters m_expressionOutcome;     // Expression (formula) dynamic column outcome calculation.

        /// <summary>
        /// Initializes a new instance of the <see cref="DynamicExpressionColumnResult"/> class.
        /// This constructor just serves internal needs (serialization, unit tests).
        /// </summary>
        internal DynamicExpressionColumnResult()
            : base()
        {
            // Just an internal constructor.
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DynamicExpressionColumnResult"/> class.
        /// Normally created through server side object creator.
        /// </summary>
        /// <param name="decompression">The data stream to decompress status code, expressions and expression results.</param>
        internal DynamicExpressionColumnResult(Decompression decompression)
            : base(decompression)
        {
            // Reads follow the server's write order: flag, status, messages, error flags, results,
            // then the data type only on success.
            Succeeded = decompression.GetBoolean();
            Status = (DynamicExpressionColumnResult.StatusCode)decompression.GetInt32();
            Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
            ExpressionErrorFlags = (ExpressionErrorFlags)decompression.GetInt32();
            // Expression results are read whether or not the column succeeded, and the outcome
            // field is assigned through the out argument.
            ExpressionResults = new ReadOnlyCollection<ExpressionResult>(ExpressionResult.DecompressExpressionResults(decompression, out m_expressionOutcome));
            // The data type is only in the stream on success; otherwise a fixed fallback type is
            // used so row values can still be read with a known type.
            if (Succeeded) m_dataType = (DataType)decompression.GetInt32();
            else m_dataType = (DataType)2;
        }

        /// <summary>Gets or sets the dynamic computation result status code, for checking if the dynamic column computation was successful.</summary>
        [DataMember]
        public DynamicExpressionColumnResult.StatusCode Status { get; set; }

        /// <summary>Gets or sets the combination of expression result flags for higher level warning and error messages. A bit mask.</summary>
        [DataMember]
        public ExpressionErrorFlags ExpressionErrorFlags { get; set; }

        /// <summary>Gets or sets the expression dynamic column outcome calculation (number of returned expression results).</summary>
        [DataMember]
        public OutcomeCounters ExpressionOutcome
        {
            get
            {
                return m_expressionOutcome;
            }
            set
            {
                m_expressionOutcome = value;
            }
        }

        /// <summary>Gets the collection of expression results. Representing the contents of the columns.</summary>
        [DataMember]
        public ReadOnlyCollection<ExpressionResult> ExpressionResults { get; set; }

        /// <summary>
        /// Statuses of a dynamic expression column computation. A server side result.
        /// </summary>
        public new enum StatusCode
        {
            /// <summary>Result is available.</summary>
            Ok = 0,
            /// <summary>Expression dynamic column has incorrect path to model column.</summary>
            UnknownColumn = 3,
            /// <summary>Dynamic column contains IllegalQuery flag. Used by handheld applications.</summary>
            IllegalQuery = 7,
        };
    }
}
