/*
 * Decodes the result of discarding a context. After the base constructor runs, it reads a success
 * flag, a status code and a message list. No nested results follow, so AllSucceeded simply copies
 * Succeeded.
 */
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
  [DataContract]
  public class ContextDiscardingResult : ContextOperationResult
  {
    #region Internal methods
    
    internal ContextDiscardingResult()
      : base()
    {
    }

    internal ContextDiscardingResult(Decompression decompression) :
      base(decompression)
    {
      Succeeded = decompression.GetBoolean();
      // The integer is cast without a range check, so a value with no named member still yields a
      // StatusCode; Ok is 0.
      Status = (StatusCode)decompression.GetInt32();
      Messages =
        new ReadOnlyCollection<Message>(
          Message.DecompressMessages(decompression));
      AllSucceeded = Succeeded;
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
    #endregion // Public properties
    #region Public enums

    #region enum StatusCode

    public enum StatusCode
    {
      Ok
    }
    #endregion // enum StatusCode
    #endregion // Public enums
  }
}
