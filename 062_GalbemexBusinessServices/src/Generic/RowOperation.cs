/*
 * Abstract base for the row-level request kinds. It puts a type code in front of the shared
 * Operation data and frames lists of operations in the compact request stream. Compress writes the
 * RowOperationType first and then the Operation data. DecompressRowOperations reads that code to
 * choose the subclass, whose constructor reads the Operation data through the base constructor, so
 * no constructor reads the code itself. The KnownType attributes list the subclasses that the data
 * contract serializer accepts where a RowOperation is declared.
 */
namespace Galbemex.BusinessServices.Generic
{
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Runtime.Serialization;

  [DataContract]
  [KnownType(typeof(ForeignRowRequest))]
  [KnownType(typeof(LineRowsRequest))]
  [KnownType(typeof(TableJoinRequest))]
  [KnownType(typeof(RowInsertionRequest))]
  [KnownType(typeof(RowsInsertionRequest))]
  [KnownType(typeof(ExpressionAssignmentRequest))]
  [KnownType(typeof(ConditionAssignmentRequest))]
  [KnownType(typeof(IntegerValueAssignmentRequest))]
  [KnownType(typeof(DecimalValueAssignmentRequest))]
  [KnownType(typeof(StringValueAssignmentRequest))]
  [KnownType(typeof(BinaryValueAssignmentRequest))]
  [KnownType(typeof(IntegerValueAdditionRequest))]
  [KnownType(typeof(DecimalValueAdditionRequest))]
  [KnownType(typeof(ColumnCopyRequest))]
  [KnownType(typeof(FlagUpdateRequest))]
  [KnownType(typeof(ValueSuggestionRequest))]
  [KnownType(typeof(ValueSuggestionInIntervalRequest))]
  [KnownType(typeof(DeletionRequest))]
  [KnownType(typeof(ProcessingRequest))]
  [KnownType(typeof(ReportRequest))]
  [KnownType(typeof(ProjectionRequest))]
  public abstract class RowOperation : Operation
  {
    /// <summary>
    /// Each subclass supplies its own code here; Compress writes it first and
    /// DecompressRowOperations switches on it.
    /// </summary>
    internal abstract RowOperationType RowOperationType { get; }

    internal RowOperation()
    {
    }

    /// <summary>
    /// The type code has already been consumed when this runs, so the stream is positioned at the
    /// Operation data.
    /// </summary>
    internal RowOperation(RequestDecompression requestDecompression)
      : base(requestDecompression)
    {
    }

    internal override void Compress(Galbemex.BusinessModel.Meta.Compression compression)
    {
      // Writing the type code before base.Compress puts it ahead of the Operation data, which is
      // the order DecompressRowOperations reads; swapping these two lines would make the decoder
      // take the wrong value as the type.
      compression.AddInt32((int)this.RowOperationType);
      base.Compress(compression);
    }

    internal static void CompressRowOperations(Galbemex.BusinessModel.Meta.Compression compression, Collection<RowOperation> rowOperations)
    {
      // A null list writes the same count of 0 as an empty one, and decoding then produces an
      // empty list.
      int num = rowOperations != null ? rowOperations.Count : 0;
      compression.AddInt32(num);
      if (num > 0)
      {
        foreach (RowOperation r in rowOperations)
        {
          r.Compress(compression);
        }
      }
    }

    internal static List<RowOperation> DecompressRowOperations(RequestDecompression requestDecompression)
    {
      // The leading count sets the number of passes; for example, a count of 2 reads two type
      // codes, each followed by that operation's data.
      int capacity = requestDecompression.GetInt32();
      List<RowOperation> list = new List<RowOperation>();
      for (int i = 0; i < capacity; i++)
      {
        // A code that matches no case adds nothing and its data is not read here, so the result
        // may hold fewer operations than the count.
        switch ((RowOperationType)requestDecompression.GetInt32())
        {
          case RowOperationType.ForeignRow:
            list.Add(new ForeignRowRequest(requestDecompression));
            break;
          case RowOperationType.LineRows:
            list.Add(new LineRowsRequest(requestDecompression));
            break;
          case RowOperationType.TableJoin:
            list.Add(new TableJoinRequest(requestDecompression));
            break;
          case RowOperationType.RowInsertion:
            list.Add(new RowInsertionRequest(requestDecompression));
            break;
          case RowOperationType.RowsInsertion:
            list.Add(new RowsInsertionRequest(requestDecompression));
            break;
          case RowOperationType.ExpressionAssignment:
            list.Add(new ExpressionAssignmentRequest(requestDecompression));
            break;
          case RowOperationType.ConditionAssignment:
            list.Add(new ConditionAssignmentRequest(requestDecompression));
            break;
          case RowOperationType.IntegerValueAssignment:
            list.Add(new IntegerValueAssignmentRequest(requestDecompression));
            break;
          case RowOperationType.DecimalValueAssignment:
            list.Add(new DecimalValueAssignmentRequest(requestDecompression));
            break;
          case RowOperationType.StringValueAssignment:
            list.Add(new StringValueAssignmentRequest(requestDecompression));
            break;
          case RowOperationType.BinaryValueAssignment:
            list.Add(new BinaryValueAssignmentRequest(requestDecompression));
            break;
          case RowOperationType.IntegerValueAddition:
            list.Add(new IntegerValueAdditionRequest(requestDecompression));
            break;
          case RowOperationType.DecimalValueAddition:
            list.Add(new DecimalValueAdditionRequest(requestDecompression));
            break;
          case RowOperationType.ColumnCopy:
            list.Add(new ColumnCopyRequest(requestDecompression));
            break;
          case RowOperationType.FlagUpdate:
            list.Add(new FlagUpdateRequest(requestDecompression));
            break;
          case RowOperationType.ValueSuggestion:
            list.Add(new ValueSuggestionRequest(requestDecompression));
            break;
          case RowOperationType.ValueSuggestionInInterval:
            list.Add(new ValueSuggestionInIntervalRequest(requestDecompression));
            break;
          case RowOperationType.Deletion:
            list.Add(new DeletionRequest(requestDecompression));
            break;
          case RowOperationType.Processing:
            list.Add(new ProcessingRequest(requestDecompression));
            break;
          case RowOperationType.Report:
            list.Add(new ReportRequest(requestDecompression));
            break;
          case RowOperationType.Projection:
            list.Add(new ProjectionRequest(requestDecompression));
            break;
          default:
            break;
        }
      }
      return list;
    }
  }
}
