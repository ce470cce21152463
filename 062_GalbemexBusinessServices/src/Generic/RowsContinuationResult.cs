/*
 * Decodes the continuation result for several rows. After the shared base reads, a successful
 * result carries a list of primary keys for TableNo, followed by row operation results whose
 * outcome is kept in MultipleRowOperationOutcome.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
  [DataContract]
  public class RowsContinuationResult : RowSetContinuationResult
  {
    #region Internal methods
    
    internal RowsContinuationResult()
      : base()
    {
    }

    internal RowsContinuationResult(Decompression decompression) :
      base(decompression)
    {
      if (Succeeded)
      {
        PrimaryKeys =
          new ReadOnlyCollection<PrimaryKey>(
            PrimaryKey.DecompressPrimaryKeys(decompression, TableNo));
      }
      // PrimaryKeys is null here only when Succeeded is false, so failed results get an empty key
      // list instead of null.
      if (PrimaryKeys == null)
      {
        PrimaryKeys =
          new ReadOnlyCollection<PrimaryKey>(
            new List<PrimaryKey>(0));
      }
      // Needs an initial null because the out argument is set only on success; failed results get
      // new counters instead.
      OutcomeCounters multipleRowOperationOutcome = null;
      MultipleRowOperationResults =
        new ReadOnlyCollection<RowOperationResult>(
           Succeeded ?
           RowOperationResult.DecompressRowOperationResults(
             decompression, TableNo, out multipleRowOperationOutcome) :
           new List<RowOperationResult>(0));
      MultipleRowOperationOutcome = multipleRowOperationOutcome;
      if ( ! Succeeded)
      {
        MultipleRowOperationOutcome = new OutcomeCounters();
      }
      // Short-circuits on failure, so the fresh counters are not consulted then.
      AllSucceeded =
        Succeeded &&
        MultipleRowOperationOutcome.AllSucceeded;
    }
    #endregion
    #region Public properties

    [DataMember]
    public ReadOnlyCollection<PrimaryKey> PrimaryKeys { get; internal set; }

    [DataMember]
    public OutcomeCounters MultipleRowOperationOutcome { get; set; }

    [DataMember]
    public ReadOnlyCollection<RowOperationResult> MultipleRowOperationResults { get; set; }
    #endregion // Public properties
  }
}
