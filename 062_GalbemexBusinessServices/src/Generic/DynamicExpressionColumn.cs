/*
 * Holds a column computed from a list of expressions over a domain number, and carries it through
 * the request stream. After the base type tag, Compress writes DomainNo as a model number and then
 * the expression list. The stream constructor reads them in that order, so changing one side means
 * changing the other.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;

using StaticBusinessModel = Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    [DataContract]
    public partial class DynamicExpressionColumn : DynamicColumn
    {
        internal DynamicExpressionColumn()
        {
        }

        internal DynamicExpressionColumn( RequestDecompression requestDecompression ) : base( requestDecompression )
        {
            DomainNo = requestDecompression.GetModelNo();

            Expressions = new Collection<Expression>( Expression.DecompressExpressions( requestDecompression ) );
        }

        #region Properties

        [DataMember]
        public Int64 DomainNo { get; set; }

        [DataMember]
        public Collection<Expression> Expressions { get; set; }
        #region Internal methods

        /// <summary>
        /// The order written here is tag, domain number, then expressions, which is exactly what
        /// the stream constructor expects to read.
        /// </summary>
        internal override void Compress( StaticBusinessModel.Compression compression )
        {
            base.Compress( compression );
            compression.AddModelNo( DomainNo );
            Expression.CompressExpressions( compression, Expressions );
        }

        internal override DynamicColumnType DynamicColumnType
        {
            get
            {
                return DynamicColumnType.Expression;
            }
        }
        #endregion

        #endregion
    }
}
