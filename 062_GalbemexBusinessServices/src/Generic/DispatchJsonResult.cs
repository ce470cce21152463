/*
 * Decodes the result of a JSON dispatch. A success flag, a status code, the messages and the
 * response JSON follow the reads made by the base constructor, and AllSucceeded equals Succeeded.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
  [Serializable]
  [DataContract]
  public class DispatchJsonResult : ContextOperationResult
  {
    #region Internal methods
    
    internal DispatchJsonResult()
      : base()
    {
    }

    internal DispatchJsonResult(Decompression decompression) :
      base(decompression)
    {
      Succeeded = decompression.GetBoolean();
      Status = (StatusCode)decompression.GetInt32();
      Messages =
        new ReadOnlyCollection<Message>(
          Message.DecompressMessages(decompression));
      // The response is read even when Succeeded is false, so in this layout the response string
      // follows the message list for every result.
      ResponseJson = decompression.GetString();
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

    [DataMember]
    public string ResponseJson { get; set; }
    #endregion // Public properties
    #region Public enums

    #region enum StatusCode

    [Serializable]
    public enum StatusCode
    {
      /// <summary>
      /// Decoded by integer cast: 0 is Ok and 1 is JsonFailure.
      /// </summary>
      Ok,
      JsonFailure
    }
    #endregion // enum StatusCode
    #endregion // Public enums
  }
}
