using System.Runtime.Serialization;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Represents a reference to a particular value in a particular field.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.Version2)]
    public class FieldValueExpression : Expression
    {
        /// <summary>
        /// Parameterless constructor used when the object is built by the data contract serializer
        /// or by derived code; it leaves IndexInRowSet at 0 and PrimaryKey null rather than the
        /// defaults set by Initialize.
        /// </summary>
        internal FieldValueExpression()
        {
        }

        /// <summary>
        /// The argument is ignored; it only selects this overload so that callers get the defaults
        /// from Initialize.
        /// </summary>
        internal FieldValueExpression(int dummy)
        {
            Initialize();
        }

        /// <summary>
        /// Sets the defaults: no row reference, an empty primary key and -1 for IndexInRowSet,
        /// meaning the default index for the row set/table pair.
        /// </summary>
        void Initialize()
        {
            IndexInRowSet = -1;
            PrimaryKey = "";
            RowReference = RowReference.None;
        }

        /// <summary>
        /// Reads only the RowOperationNo and ColumnNo fields, so table, row reference and row
        /// values keep the Initialize defaults after decompression.
        /// </summary>
        internal FieldValueExpression(RequestDecompression requestDecompression) : base(requestDecompression)
        {
            Initialize();
            RowOperationNo = requestDecompression.GetInt32();
            ColumnNo = requestDecompression.GetModelNo();
        }

        internal override ExpressionType ExpressionType
        {
            get
            {
                return ExpressionType.FieldValue;
            }
        }

        /// <summary>
        /// The number of the company to which the table belongs. <c>0</c> if the table belongs to the global data directory.
        /// </summary>
        public int CompanyNo
        {
            get;
            set;
        }

        /// <summary>
        /// The number of the table to which the field belongs.
        /// </summary>
        public long TableNo
        {
            get;
            set;
        }

        /// <summary>
        /// Specifies if <see cref="RowNo"/>, <see cref="PrimaryKey"/> or <see cref="RowSetNo"/> has been defined.
        /// </summary>
        public RowReference RowReference
        {
            get;
            set;
        }

        /// <summary>
        /// The row number of the row from which the field value should be fetched.
        /// </summary>
        public int RowNo
        {
            get;
            set;
        }

        /// <summary>
        /// The primary key of the row from which the field value should be fetched.
        /// </summary>
        public string PrimaryKey
        {
            get;
            set;
        }

        /// <summary>
        /// The number of the row set which should be used to fetch the row from which the field value should be fetched.
        /// </summary>
        public int RowSetNo
        {
            get;
            set;
        }

        /// <summary>
        /// The index in the row set of the row from which the field value should be fetched. 
        /// If <c>-1</c> the default index for the row set/table pair will be used.
        /// Used only when <see cref="RowSetNo"/> is defined.
        /// </summary>
        public int IndexInRowSet
        {
            get;
            set;
        }

        /// <summary>
        /// The number of the operation in which a row is created which should be used as the target row of this expression.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public int RowOperationNo
        {
            get;
            set;
        }

        /// <summary>
        /// The number of the column from which the value should be fetched.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public long ColumnNo
        {
            get;
            set;
        }

        /// <summary>
        /// Writes the base expression data, then either the full table and row reference (when
        /// RowOperationNo is 0) or just RowOperationNo, and finally ColumnNo in both cases. The
        /// reader must follow the same branch and order.
        /// </summary>
        internal override void Compress(Compression compression)
        {
            base.Compress(compression);

            // A RowOperationNo of 0 means no operation supplies the target row, so the table and
            // row have to be identified explicitly.
            if (RowOperationNo == 0)
            {
                compression.AddInt32(CompanyNo);
                compression.AddModelNo(TableNo);
                compression.AddInt32((int)RowReference);

                // Only the value that matches RowReference is written; for RowReference.None
                // nothing follows the reference code.
                switch (RowReference)
                {
                    case RowReference.RowNo:
                        compression.AddInt32(RowNo);
                        break;

                    case RowReference.PrimaryKey:
                        compression.AddString(PrimaryKey);
                        break;

                    case RowReference.RowSet:
                        compression.AddInt32(RowSetNo);

                        // IndexInRowSet is written only when a row set is given, so a RowSetNo of
                        // 0 is followed directly by ColumnNo.
                        if (RowSetNo != 0)
                        {
                            compression.AddInt32(IndexInRowSet);
                        }

                        break;
                }
            }
            else
            {
                compression.AddInt32(RowOperationNo);
            }
            compression.AddModelNo(ColumnNo);            
        }
    }
}
