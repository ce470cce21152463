/*
 * Abstract base for continuation results on row sets. After its own base constructor runs, it
 * reads the success flag, the status code and the messages and, only on success, the table number.
 * RowContinuationResult and RowsContinuationResult then use that table number to decode primary
 * keys and row results.
 */
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
  [DataContract]
  public abstract class RowSetContinuationResult : ContextOperationResult
  {
    #region Internal methods
    
    internal RowSetContinuationResult()
      : base()
    {
    }

    internal RowSetContinuationResult(Decompression decompression) :
      base(decompression)
    {
      Succeeded = decompression.GetBoolean();
      Status = (StatusCode)decompression.GetInt32();
      Messages =
        new ReadOnlyCollection<Message>(
          Message.DecompressMessages(decompression));
      if (Succeeded)
      {
        // On failure TableNo stays 0, and the derived constructors read nothing more, since they
        // also check Succeeded.
        TableNo = decompression.GetModelNo();
      }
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
    public long TableNo { get; set; }
    #endregion // Public properties
    #region Public enums

    #region enum StatusCode

    public enum StatusCode
    {
      Ok,
      RowSetMustBelongToAnEarlierOperationInTheContext,
      RowSetNotAvailableFromFailedOperation
    }
    #endregion // enum StatusCode
    #endregion // Public enums
  }
}
