/*
 * Base for the column kinds a value selection can return, plus the routines that write a list of
 * them to a compression stream and rebuild one from a request stream. Each column writes its
 * DynamicColumnType as an Int32 tag first and then its own fields. The reader takes the tag, picks
 * the matching subclass and lets that constructor read the rest. The KnownType attributes let
 * data-contract serialization handle the five subclasses wherever only DynamicColumn is declared.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;

using StaticBusinessModel = Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    [DataContract]
    [KnownType(typeof(DynamicExpressionColumn))]
    [KnownType(typeof(DynamicModelColumn))]
    [KnownType(typeof(DynamicRowCountColumn))]
    [KnownType(typeof(DynamicAggregateModelColumn))]
    [KnownType(typeof(DynamicConditionColumn))]
    public abstract partial class DynamicColumn : ExtensibleData
    {
        #region Internal methods

        internal DynamicColumn()
        {
        }

        /// <summary>
        /// Reads nothing, because DecompressDynamicColumns has already taken the type tag before
        /// the subclass constructor runs.
        /// </summary>
        internal DynamicColumn( RequestDecompression requestDecompression )
        {
        }

        /// <summary>
        /// Writes the tag that DecompressDynamicColumns switches on; overrides call this first so
        /// the tag comes before their own fields.
        /// </summary>
        internal virtual void Compress( StaticBusinessModel.Compression compression )
        {
            compression.AddInt32( (Int32) DynamicColumnType );
        }

        internal abstract DynamicColumnType DynamicColumnType
        {
            get;
        }

        internal static void CompressDynamicColumns( StaticBusinessModel.Compression compression,
        Collection<DynamicColumn> dynamicColumns )
        {
            // A null collection is written as a count of zero, so after a round trip it comes back
            // as an empty list, not null.
            Int32 count = dynamicColumns == null ? 0 : dynamicColumns.Count;
            compression.AddInt32( count );

            if ( count > 0 )
            {
                foreach ( DynamicColumn dynamicColumn in dynamicColumns )
                {
                    dynamicColumn.Compress( (StaticBusinessModel.Compression) compression );
                }
            }
        }

        internal static List<DynamicColumn> DecompressDynamicColumns( RequestDecompression requestDecompression )
        {
            // Example: a stream holding 2, then a Model tag with its fields, then a RowCount tag,
            // yields a DynamicModelColumn followed by a DynamicRowCountColumn.
            Int32 numberOfDynamicColumns = requestDecompression.GetInt32();
            var dynamicColumns = new List<DynamicColumn>();

            for ( Int32 index = 0; index < numberOfDynamicColumns; index++ )
            {
                // Each case hands the same stream to the subclass constructor, which reads exactly
                // the fields that class's Compress wrote, leaving the stream at the next tag.
                switch ( (DynamicColumnType) requestDecompression.GetInt32() )
                {
                    case DynamicColumnType.Expression:
                        dynamicColumns.Add( new DynamicExpressionColumn( requestDecompression ) );
                        break;
                    case DynamicColumnType.Model:
                        dynamicColumns.Add( new DynamicModelColumn( requestDecompression ) );
                        break;
                    case DynamicColumnType.RowCount:
                        dynamicColumns.Add( new DynamicRowCountColumn( requestDecompression ) );
                        break;
                    case DynamicColumnType.Aggregate:
                        dynamicColumns.Add( new DynamicAggregateModelColumn( requestDecompression ) );
                        break;
                    case DynamicColumnType.Condition:
                        dynamicColumns.Add( new DynamicConditionColumn( requestDecompression ) );
                        break;
                }
            }

            return dynamicColumns;
        }
        #endregion
    }
}
