using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Represents an <see cref="Expression"/> that aggregates the result of evaluating one expression per row in a <see cref="RowSet"/>.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.Version2)]
    public class AggregateExpression : Expression
    {
        internal AggregateExpression()
        {
        }

        /// <summary>
        /// Reads the aggregate function code and then the nested expression list, matching the
        /// order in Compress.
        /// </summary>
        internal AggregateExpression(RequestDecompression requestDecompression) : base(requestDecompression)
        {
            AggregateFunction = (AggregateFunction)requestDecompression.GetInt32();
            Expressions = new Collection<Expression>(DecompressExpressions(requestDecompression));
        }

        internal override ExpressionType ExpressionType
        {
            get
            {
                return ExpressionType.Aggregate;
            }
        }

        /// <summary>
        /// The aggregate function which defines the aggregation method.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public AggregateFunction AggregateFunction
        {
            get;
            set;
        }

        /// <summary>
        /// The expressions that evaluate the row values on which <see cref="AggregateFunction"/> should operate.
        /// If two or more expressions need to be evaluated, only the last expression will produce an aggregate result.
        /// All other expressions must be of type <see cref="Define"/> and can only be used to modify variables.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Collection<Expression> Expressions
        {
            get;
            set;
        }

        /// <summary>
        /// The function code precedes the nested expressions; the decompressing constructor reads
        /// them in the same order.
        /// </summary>
        internal override void Compress(Compression compression)
        {
            base.Compress(compression);
            compression.AddInt32((int)AggregateFunction);
            CompressExpressions(compression, Expressions);
        }
    }
}
