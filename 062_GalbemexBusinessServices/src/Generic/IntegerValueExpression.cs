/*
 * Defines literal integer expression nodes. IntegerValueExpression always carries its value as a
 * 64-bit integer after the base Expression data. CurrentDateExpression and CurrentTimeExpression
 * reuse that layout unchanged and differ only in the ExpressionType they report. Because the two
 * derived classes add no fields, their serialized form matches an integer literal; only the type
 * tag is different.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Represents an <see cref="Expression"/> that contains an integer value.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.Version2)]
    public class IntegerValueExpression : ValueExpression
    {
        internal IntegerValueExpression()
        {
        }

        internal IntegerValueExpression(RequestDecompression requestDecompression) : base(requestDecompression)
        {
            Value = requestDecompression.GetInt64();
        }

        internal override ExpressionType ExpressionType
        {
            get
            {
                return ExpressionType.IntegerValue;
            }
        }

        /// <summary>
        /// The integer value of the expression.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long Value
        {
            get;
            set;
        }

        internal override void Compress(Compression compression)
        {
            base.Compress(compression);
            // Writes all 64 bits whatever the magnitude, matching the GetInt64 read in the
            // constructor.
            compression.AddInt64(Value);
        }
    }

    /// <summary>
    /// Date on which the calling thread is running.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.Version2)]
    public class CurrentDateExpression : IntegerValueExpression
    {
        internal CurrentDateExpression()
        {
        }

        /// <summary>
        /// The base constructor still reads an Int64 Value. A serialized current-date node
        /// therefore carries that integer just like an integer literal does.
        /// </summary>
        internal CurrentDateExpression(RequestDecompression requestDecompression) : base(requestDecompression)
        {
        }

        internal override ExpressionType ExpressionType
        {
            get
            {
                return ExpressionType.CurrentDate;
            }
        }
    }

    /// <summary>
    /// Time on which the calling thread is running.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.Version2)]
    public class CurrentTimeExpression : IntegerValueExpression
    {
        internal CurrentTimeExpression()
        {
        }

        internal CurrentTimeExpression(RequestDecompression requestDecompression) : base(requestDecompression)
        {
        }

        /// <summary>
        /// Replaces the tag returned by the integer base; the layout stays the one inherited from
        /// IntegerValueExpression.
        /// </summary>
        internal override ExpressionType ExpressionType
        {
            get
            {
                return ExpressionType.CurrentTime;
            }
        }
    }
}
