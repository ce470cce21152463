/*
 * Abstract base for operations on a table, plus the routines that write a list of them to a
 * compression stream and rebuild one from a request stream. Each operation writes its
 * TableOperationType as an Int32 tag, then the Operation data, then its own fields. The reader
 * consumes the tag, picks the subclass, and lets its constructor read the rest through the base
 * constructor chain. The KnownType attributes let data-contract serialization handle the eight
 * listed subclasses wherever TableOperation is declared.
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
	[KnownType( typeof( RowAdditionRequest ) )]
    [KnownType( typeof( RowsAdditionRequest ) )]
    [KnownType( typeof( RowSelectionRequest ) )]
    [KnownType( typeof( RowsSelectionRequest ) )]
    [KnownType( typeof( RowCountingRequest ) )]
	[KnownType( typeof( ValueSelectionRequest ) )]
	[KnownType( typeof( RowsCombinationRequest ) )]
	[KnownType( typeof( RowIndependentProcessingRequest ) )]
	public abstract partial class TableOperation : Operation
    {
        internal TableOperation()
        {
        }

        /// <summary>
        /// Reads no tag, because DecompressTableOperations has already taken it before calling the
        /// subclass constructor.
        /// </summary>
        internal TableOperation( RequestDecompression requestDecompression ) : base( requestDecompression )
        {
        }

        /// <summary>
        /// The tag goes before base.Compress so it is the first value of each entry, the one
        /// DecompressTableOperations reads first.
        /// </summary>
        internal override void Compress( StaticBusinessModel.Compression compression )
        {
            compression.AddInt32( (Int32) TableOperationType );
            base.Compress( compression );
        }

        internal static void CompressTableOperations( StaticBusinessModel.Compression compression,
                                                      Collection<TableOperation> tableOperations )
        {
            // A null collection is written as a count of zero, so after a round trip it comes back
            // as an empty list.
            Int32 count = tableOperations == null ? 0 : tableOperations.Count;
            compression.AddInt32( count );

            if ( count > 0 )
            {
                foreach ( TableOperation tableOperation in tableOperations )
                {
                    tableOperation.Compress( (StaticBusinessModel.Compression) compression );
                }
            }
        }

        internal static List<TableOperation> DecompressTableOperations( RequestDecompression requestDecompression )
        {
            // Example: a count of 2 followed by a RowCounting entry and a ValueSelection entry
            // yields a RowCountingRequest and then a ValueSelectionRequest, in stream order.
            Int32 numberOfTableOperations = requestDecompression.GetInt32();
            var tableOperations = new List<TableOperation>();

            for ( Int32 index = 0; index < numberOfTableOperations; index++ )
            {
                // Every case hands over the same stream, and the chosen constructor moves it past
                // its whole entry before the next tag is read.
                switch ( (TableOperationType) requestDecompression.GetInt32() )
                {
                    case TableOperationType.RowAddition:
                        tableOperations.Add( new RowAdditionRequest( requestDecompression ) );
                        break;
                    case TableOperationType.RowsAddition:
                        tableOperations.Add( new RowsAdditionRequest( requestDecompression ) );
                        break;
                    case TableOperationType.RowSelection:
                        tableOperations.Add( new RowSelectionRequest( requestDecompression ) );
                        break;
                    case TableOperationType.RowsSelection:
                        tableOperations.Add( new RowsSelectionRequest( requestDecompression ) );
                        break;
                    case TableOperationType.RowCounting:
                        tableOperations.Add( new RowCountingRequest( requestDecompression ) );
                        break;
                    case TableOperationType.ValueSelection:
                        tableOperations.Add( new ValueSelectionRequest( requestDecompression ) );
                        break;
                    case TableOperationType.RowsCombination:
                        tableOperations.Add( new RowsCombinationRequest( requestDecompression ) );
                        break;
                    case TableOperationType.RowIndependentProcessing:
                        tableOperations.Add( new RowIndependentProcessingRequest( requestDecompression ) );
                        break;
                }
            }

            return tableOperations;
        }

        /// <summary>
        /// Each concrete subclass returns a fixed value here, which is the tag Compress writes.
        /// </summary>
        internal abstract TableOperationType TableOperationType
        {
            get;
        }
    }
}
