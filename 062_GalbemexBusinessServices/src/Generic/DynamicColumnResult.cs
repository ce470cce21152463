using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// The result of a dynamic column.
    /// </summary>
    [DataContract]
    [KnownType(typeof(DynamicExpressionColumnResult))]
    [KnownType(typeof(DynamicModelColumnResult))]
    [KnownType(typeof(DynamicRowCountColumnResult))]
    [KnownType(typeof(DynamicAggregateModelColumnResult))]
    [KnownType(typeof(DynamicConditionColumnResult))]
    public abstract class DynamicColumnResult : ExtensibleData
    {
        /// <summary>
        /// Result dynamic column statuses common for expression, model, aggregate and condition dynamic columns.
        /// </summary>
        internal enum CommonStatusCode
        {
            /// <summary>Result is available.</summary>
            Ok = 0,
            /// <summary>One or more of expression, model, aggregate and condition dynamic columns has incorrect relation path.</summary>
            WrongRelationPath = 1,
            /// <summary>User has not read access to end table required for a particular query expression.</summary>
            NotReadAccessToTable = 2,
            /// <summary>One or more of expression, model, aggregate and condition dynamic columns has incorrect path to model column.</summary>
            UnknownColumn = 3,
            /// <summary>User has not read access to a model column required for a particular query expression.</summary>
            NotReadAccessToColumn = 4,
            /// <summary>Model and Aggregate result can only be memory columns in memory tables - not defined in a database. Used by .NET Remoting clients.</summary>
            MemoryColumnNotSelectable = 5,
            /// <summary>Condition and Expression result can only contain attributes of domain type - not defined in the model. Used by .NET Remoting clients.</summary>
            UnknownDomain = 6,
            /// <summary>Condition and Expression result can only contain patterns that are queryable. Used by .NET Remoting clients.</summary>
            IllegalQuery = 7,
        }

        #region Fields

        /// <summary>The data type of the result, read from the stream when the property Succeeded is set to true.</summary>
        protected DataType m_dataType;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DynamicColumnResult"/> class.
        /// This constructor just serves internal needs (serialization, unit tests).
        /// </summary>
        internal DynamicColumnResult()
            : base()
        {
            // Just an internal constructor.
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DynamicColumnResult"/> class.
        /// Normally created through server side object creator.
        /// </summary>
        /// <param name="decompression">The data stream to decompress the common status code.</param>
        internal DynamicColumnResult(Decompression decompression)
        {
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Decompress the received dynamic column results.
        /// </summary>
        /// <param name="decompression">The data stream to decompress dynamic column result.</param>
        /// <param name="dynamicColumnOutcome">Returns dynamic column outcome under the network (the total number of succeeded results).</param>
        /// <returns>A List that contains the dynamic column results.</returns>
        internal static List<DynamicColumnResult> DecompressDynamicColumnResults(Decompression decompression,
            out OutcomeCounters dynamicColumnOutcome)
        {
            // Each entry is a type tag followed by that type's own payload; the count comes first.
            int count = decompression.GetInt32();
            List<DynamicColumnResult> dynamicColumnResults = new List<DynamicColumnResult>(count);
            dynamicColumnOutcome = new OutcomeCounters();
            for (int number = 0; number < count; number++)
            {
                // The tag picks which subclass constructor consumes the following bytes.
                DynamicColumnType dynamicColumnType = (DynamicColumnType)decompression.GetInt32();
                DynamicColumnResult dynamicColumnResult = null;
                // An unknown tag produces no result and reads no payload, so any bytes that follow
                // it are read as the next entry.
                switch (dynamicColumnType)
                {
                    case DynamicColumnType.Expression:
                        dynamicColumnResult = new DynamicExpressionColumnResult(decompression);
                        break;
                    case DynamicColumnType.Model:
                        dynamicColumnResult = new DynamicModelColumnResult(decompression);
                        break;
                    case DynamicColumnType.RowCount:
                        dynamicColumnResult = new DynamicRowCountColumnResult(decompression);
                        break;
                    case DynamicColumnType.Aggregate:
                        dynamicColumnResult = new DynamicAggregateModelColumnResult(decompression);
                        break;
                    case DynamicColumnType.Condition:
                        dynamicColumnResult = new DynamicConditionColumnResult(decompression);
                        break;
                }
                // Only recognized results are counted; the outcome total can therefore be lower
                // than the count read from the stream.
                if (dynamicColumnResult != null)
                {
                    dynamicColumnResults.Add(dynamicColumnResult);
                    // Counts each result as one actual outcome, marked by its own success flag.
                    dynamicColumnOutcome.IncrementActualCounter(dynamicColumnResult.Succeeded);
                }
            }
            return dynamicColumnResults;
        }

        #endregion

        #region Public properties

        /// <summary>Gets or sets a value indicating whether the dynamic column computation succeeded.</summary>
        [DataMember]
        public bool Succeeded { get; set; }

        /// <summary>Gets the collection of error and warning messages.</summary>
        [DataMember]
        public ReadOnlyCollection<Message> Messages { get; internal set; }

        /// <summary>Gets the data type of the result.</summary>
        internal DataType DataType { get { return m_dataType; } }

        #endregion
    }
}
