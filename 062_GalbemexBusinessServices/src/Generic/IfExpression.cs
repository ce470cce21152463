using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Represents an <see cref="Expression"/> that chooses which of two sets of expressions to evaluate, depending on the result of a condition.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.Version2)]
    public class IfExpression : Expression
    {
        internal IfExpression()
        {
        }

        /// <summary>
        /// Reads conditions, then the then-branch, then the else-branch; this order must match
        /// Compress.
        /// </summary>
        internal IfExpression(RequestDecompression requestDecompression) : base(requestDecompression)
        {
            Conditions = new Collection<Condition>(Condition.DecompressConditions(requestDecompression));
            ThenExpressions = new Collection<Expression>(DecompressExpressions(requestDecompression));
            ElseExpressions = new Collection<Expression>(DecompressExpressions(requestDecompression));
        }

        internal override ExpressionType ExpressionType
        {
            get
            {
                return ExpressionType.If;
            }
        }

        /// <summary>
        /// The conditions that should be evaluated.
        /// The group of <see cref="ThenExpressions"/> are evaluated if the result of the boolean operation 
        /// specified by <see cref="BooleanOperation"/> for these conditions is <c>true</c>, otherwise the group 
        /// of <see cref="ElseExpressions"/> are evaluated.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public Collection<Condition> Conditions
        {
            get;
            set;
        }

        /// <summary>
        /// The expressions that should be evaluated when the condition to this if statement is fulfilled.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public Collection<Expression> ThenExpressions
        {
            get;
            set;
        }

        /// <summary>
        /// The expressions that should be evaluated when the condition to this if statement is not fulfilled.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public Collection<Expression> ElseExpressions
        {
            get;
            set;
        }

        /// <summary>
        /// Conditions come first, then ThenExpressions, then ElseExpressions; the decompressing
        /// constructor relies on this order.
        /// </summary>
        internal override void Compress(Compression compression)
        {
            base.Compress(compression);
            Condition.CompressConditions(compression, Conditions);
            CompressExpressions(compression, ThenExpressions);
            CompressExpressions(compression, ElseExpressions);
        }
    }
}
