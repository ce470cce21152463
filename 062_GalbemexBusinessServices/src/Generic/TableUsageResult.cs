/*
 * Decodes the result of opening a table. After the base constructor runs, it reads the success
 * flag, the status code, the read access level and the messages. On success it then reads the
 * table number, resolves it to a Table object in the model and decodes the table operation results
 * against that table. Failed results get empty results and fresh counters, and AllSucceeded needs
 * both the result's own flag and the counters' AllSucceeded.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
  [Serializable]
  [DataContract]
  public class TableUsageResult : ContextOperationResult
  {
    #region Internal methods
    
    internal TableUsageResult()
      : base()
    {
    }

    internal TableUsageResult(Decompression decompression) :
      base(decompression)
    {
      Succeeded = decompression.GetBoolean();
      Status = (StatusCode)decompression.GetInt32();
      // TableReadAccess is read before the messages, an order that differs from the other results
      // and must match the stream.
      TableReadAccess = (TableReadAccess)decompression.GetInt32();
      Messages =
        new ReadOnlyCollection<Message>(
          Message.DecompressMessages(decompression));
      if (Succeeded)
      {
        long tableNo = decompression.GetModelNo();
        // The table is looked up in the model reached by casting the decompression to
        // Serialization. The Table object itself, not just its number, is passed to the nested
        // decoding.
        Table table =
          ((Serialization)decompression).Model.TableDictionary[tableNo];
        OutcomeCounters tableOperationOutcome = null;
        TableOperationResults =
          new ReadOnlyCollection<TableOperationResult>(
            TableOperationResult.DecompressTableOperationResults(
              decompression, table, out tableOperationOutcome));
        TableOperationOutcome = tableOperationOutcome;
      }
      else
      {
        TableOperationOutcome = new OutcomeCounters();
        TableOperationResults =
          new ReadOnlyCollection<TableOperationResult>(
            new List<TableOperationResult>(0));
      }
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
    public TableReadAccess TableReadAccess { get; set; }

    [DataMember]
    public OutcomeCounters TableOperationOutcome { get; set; }

    [DataMember]
    public ReadOnlyCollection<TableOperationResult> TableOperationResults { get; set; }
    #endregion // Public properties
    #region Public enums

    #region enum StatusCode

    public enum StatusCode
    {
      Ok,
      UnknownTable,
      NotReadAccessToTable,
      CompanyNotUsed,
      SiteIdAndUserNameIsRequiredToAccessSystemOrCompanyDatabases,
      CompanyNotSet,
      FailedToInsertActiveProcessRow
    }
    #endregion // enum StatusCode
    #endregion // Public enums
  }
}
