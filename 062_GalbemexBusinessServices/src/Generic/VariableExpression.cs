/*
 * Describes a reference to a variable by five fields: company dependence, variable type,
 * namespace, name and index. These are serialized after the shared Expression data. The reading
 * constructor and Compress use the same fixed order: a Boolean, an Int32 type code, two strings
 * and an Int32 index. Any added field must be inserted at the same position in both.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Represents a reference to a variable.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.Version2)]
    public class VariableExpression : Expression
    {
        internal VariableExpression()
        {
        }

        internal VariableExpression(RequestDecompression requestDecompression) : base(requestDecompression)
        {
            CompanyDependent = requestDecompression.GetBoolean();
            // The type travels as its Int32 value and is cast back, so a code with no matching
            // VariableType member still reads without error.
            VariableType = (VariableType)requestDecompression.GetInt32();
            Namespace = requestDecompression.GetString();
            VariableName = requestDecompression.GetString();
            Index = requestDecompression.GetInt32();
        }

        internal override ExpressionType ExpressionType
        {
            get
            {
                return ExpressionType.Variable;
            }
        }

        /// <summary>
        /// If <c>true</c> the variable is company dependent.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public bool CompanyDependent
        {
            get;
            set;
        }

        /// <summary>
        /// The type of the variable.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public VariableType VariableType
        {
            get;
            set;
        }

        /// <summary>
        /// The namespace that the variable belongs to.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public string Namespace
        {
            get;
            set;
        }

        /// <summary>
        /// The name of the variable.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public string VariableName
        {
            get;
            set;
        }

        /// <summary>
        /// The index of the variable.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public int Index
        {
            get;
            set;
        }

        internal override void Compress(Compression compression)
        {
            base.Compress(compression);
            compression.AddBoolean(CompanyDependent);
            // Writes the enum's underlying value, the counterpart of the Int32 read and cast in
            // the reading constructor.
            compression.AddInt32((int)VariableType);
            compression.AddString(Namespace);
            compression.AddString(VariableName);
            // Index is written last, as the final field the constructor reads.
            compression.AddInt32(Index);
        }
    }
}
