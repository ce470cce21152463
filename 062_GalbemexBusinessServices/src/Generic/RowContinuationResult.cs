/*
 * Decodes the continuation result for a single row. The base constructor has already read the
 * status, the messages and, on success, TableNo. This constructor goes on with the row's primary
 * key and the nested row operation results, which are read only when Succeeded is true.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
  [DataContract]
  public class RowContinuationResult : RowSetContinuationResult
  {
    #region Internal methods
    
    internal RowContinuationResult()
      : base()
    {
    }

    internal RowContinuationResult(Decompression decompression) :
      base(decompression)
    {
      if (Succeeded)
      {
        PrimaryKey =
          PrimaryKey.DecompressPrimaryKey(decompression, TableNo);
      }
      // Starts as null because the out argument is assigned only on the success branch. A failed
      // result then gets fresh counters, so SingleRowOperationOutcome is not null after decoding.
      OutcomeCounters singleRowOperationOutcome = null;
      SingleRowOperationResults =
        new ReadOnlyCollection<RowOperationResult>(
           Succeeded ?
           RowOperationResult.DecompressRowOperationResults(
             decompression, TableNo, out singleRowOperationOutcome) :
           new List<RowOperationResult>(0));
      SingleRowOperationOutcome = singleRowOperationOutcome;
      if ( ! Succeeded)
      {
        SingleRowOperationOutcome = new OutcomeCounters();
      }
      AllSucceeded =
        Succeeded &&
        SingleRowOperationOutcome.AllSucceeded;
    }
    #endregion
    #region Public properties

    [DataMember]
    public PrimaryKey PrimaryKey { get; set; }

    [DataMember]
    public OutcomeCounters SingleRowOperationOutcome { get; set; }

    [DataMember]
    public ReadOnlyCollection<RowOperationResult> SingleRowOperationResults { get; set; }
    #endregion // Public properties
  }
}
