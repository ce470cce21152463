using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// The result of a condition based dynamic column.
    /// </summary>
    [DataContract]
    public class DynamicConditionColumnResult : DynamicColumnResult
    {
        /// <summary>
        /// Backing field, so the decompressor can fill it directly through an out parameter.
        /// </summary>
        private OutcomeCounters m_conditionOutcome;     // Condition (where) dynamic column outcome calculation.

        /// <summary>
        /// Initializes a new instance of the <see cref="DynamicConditionColumnResult"/> class.
        /// This constructor just serves internal needs (serialization, unit tests).
        /// </summary>
        internal DynamicConditionColumnResult()
            : base()
        {
            // Just an internal constructor.
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DynamicConditionColumnResult"/> class.
        /// Normally created through server side object creator.
        /// </summary>
        /// <param name="decompression">The data stream to decompress status code, conditions and condition results.</param>
        internal DynamicConditionColumnResult(Decompression decompression)
            : base(decompression)
        {
            // Reads follow the server's write order: flag, status, messages, query error flags,
            // condition results, then the data type only on success.
            Succeeded = decompression.GetBoolean();
            Status = (DynamicConditionColumnResult.StatusCode)decompression.GetInt32();
            Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
            QueryErrorFlags = (QueryErrorFlags)decompression.GetInt32();
            // Condition results are read whether or not the column succeeded; the outcome field is
            // set through the out argument.
            ConditionResults = new ReadOnlyCollection<ConditionResult>(ConditionResult.DecompressConditionResults(decompression, out m_conditionOutcome));
            // With no type in the stream after a failure, the fixed fallback type keeps later row
            // value decoding aligned.
            if (Succeeded) m_dataType = (DataType)decompression.GetInt32();
            else m_dataType = (DataType)2;
        }

        /// <summary>Gets or sets the dynamic computation result status code, for checking if the dynamic column computation was successful.</summary>
        [DataMember]
        public DynamicConditionColumnResult.StatusCode Status { get; set; }

        /// <summary>Gets or sets the combination of condition result flags for higher level warning and error messages. A bit mask.</summary>
        [DataMember]
        public QueryErrorFlags QueryErrorFlags { get; set; }

        /// <summary>Gets or sets the condition dynamic column outcome calculation (number of returned condition results).</summary>
        [DataMember]
        public OutcomeCounters ConditionOutcome
        {
            get
            {
                return m_conditionOutcome;
            }
            set
            {
                m_conditionOutcome = value;
            }
        }

        /// <summary>Gets the collection of condition results. Representing the contents of the columns.</summary>
        [DataMember]
        public ReadOnlyCollection<ConditionResult> ConditionResults { get; set; }

        /// <summary>
        /// Statuses of a dynamic condition column computation. A server side result.
        /// </summary>
        public new enum StatusCode
        {
            /// <summary>Result is available.</summary>
            Ok = 0,
            /// <summary>Condition dynamic column has incorrect path to model column.</summary>
            UnknownColumn = 3,
            /// <summary>Dynamic column contains IllegalQuery flag. Used by handheld applications.</summary>
            IllegalQuery = 7,
        };
    }
}
