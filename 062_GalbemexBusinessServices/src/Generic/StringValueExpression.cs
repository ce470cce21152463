/*
 * Wraps a literal string as a node in an expression tree. The string is written after the shared
 * base Expression data and read back from the same position.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Represents an <see cref="Expression"/> that contains a string value.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.Version2)]
    public class StringValueExpression : ValueExpression
    {
        internal StringValueExpression()
        {
        }

        internal StringValueExpression(RequestDecompression requestDecompression) : base(requestDecompression)
        {
            Value = requestDecompression.GetString();
        }

        /// <summary>
        /// Marks this node as StringValue, one of the literal kinds alongside the integer and
        /// decimal value expressions.
        /// </summary>
        internal override ExpressionType ExpressionType
        {
            get
            {
                return ExpressionType.StringValue;
            }
        }

        /// <summary>
        /// The string value of the expression.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public string Value
        {
            get;
            set;
        }

        internal override void Compress(Compression compression)
        {
            // The string must follow base.Compress, matching the constructor, which reads it only
            // after the base constructor has run.
            base.Compress(compression);
            compression.AddString(Value);
        }
    }
}
