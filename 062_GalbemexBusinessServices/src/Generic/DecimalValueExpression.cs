/*
 * Wraps a literal decimal as a node in an expression tree. The base Expression constructor and
 * Compress handle the shared part of the record first. The decimal value must therefore stay after
 * the base call in both directions for the fields to line up.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Represents an <see cref="Expression"/> that contains a decimal value.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.Version2)]
    public class DecimalValueExpression : ValueExpression
    {
        internal DecimalValueExpression()
        {
        }

        internal DecimalValueExpression(RequestDecompression requestDecompression) : base(requestDecompression)
        {
            Value = requestDecompression.GetDecimal();
        }

        /// <summary>
        /// Marks this node as DecimalValue, separate from the integer and string value expressions.
        /// </summary>
        internal override ExpressionType ExpressionType
        {
            get
            {
                return ExpressionType.DecimalValue;
            }
        }

        /// <summary>
        /// The decimal value of the expression.
        /// </summary>
        [DataMember(IsRequired = true)]
        public decimal Value
        {
            get;
            set;
        }

        internal override void Compress(Compression compression)
        {
            base.Compress(compression);
            // Written right after the base data, at the same point where the constructor calls
            // GetDecimal.
            compression.AddDecimal(Value);
        }
    }
}
