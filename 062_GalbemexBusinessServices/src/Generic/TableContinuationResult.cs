/*
 * Decodes the continuation result for a table handler. A success flag, a status code and the
 * messages follow the base constructor's reads, and on success a table number and its table
 * operation results come next. AllSucceeded needs both the result's own flag and the AllSucceeded
 * of TableOperationOutcome.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
  [DataContract]
  public class TableContinuationResult : ContextOperationResult
  {
    #region Internal methods
    
    internal TableContinuationResult()
      : base()
    {
    }

    internal TableContinuationResult(Decompression decompression) :
      base(decompression)
    {
      Succeeded = decompression.GetBoolean();
      Status = (StatusCode)decompression.GetInt32();
      Messages =
        new ReadOnlyCollection<Message>(
          Message.DecompressMessages(decompression));
      // Unlike RowSetContinuationResult, this constructor reads the table number and the nested
      // results in one success branch. The else branch fills in empty results and fresh counters,
      // so neither property is null after a failed decode.
      if (Succeeded)
      {
        TableNo = decompression.GetModelNo();
        OutcomeCounters tableOperationOutcome = null;
        TableOperationResults =
          new ReadOnlyCollection<TableOperationResult>(
            TableOperationResult.DecompressTableOperationResults(
              decompression, TableNo, out tableOperationOutcome));
        TableOperationOutcome = tableOperationOutcome;
      }
      else
      {
        TableOperationOutcome = new OutcomeCounters();
        TableOperationResults =
          new ReadOnlyCollection<TableOperationResult>(
            new List<TableOperationResult>(0));
      }
      // For a failed result this is false without reading the counters.
      AllSucceeded = Succeeded && TableOperationOutcome.AllSucceeded;
    }
    #endregion
    #region Public properties

    [DataMember]
    public StatusCode Status { get; set; }

    public override object StatusObject
    {
      get
      {
        return Status;
      }
    }

    [DataMember]
    public OutcomeCounters TableOperationOutcome { get; set; }

    [DataMember]
    public ReadOnlyCollection<TableOperationResult> TableOperationResults { get; set; }

    [DataMember]
    public long TableNo { get; set; }
    #endregion // Public properties
    #region Public enums

    #region enum StatusCode

    public enum StatusCode
    {
      Ok,
      TableHandlerMustBelongToAnEarlierOperationInTheContext,
      TableHandlerNotAvailableFromFailedOperation
    }
    #endregion // enum StatusCode
    #endregion // Public enums
  }
}
