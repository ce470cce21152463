/*
 * Decodes the result of saving a context. After the base constructor runs, it reads a success
 * flag, a status code and the messages, and AllSucceeded mirrors Succeeded because no nested
 * results follow.
 */
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
  [DataContract]
  public class ContextSavingResult : ContextOperationResult
  {
    #region Internal methods
    
    internal ContextSavingResult()
      : base()
    {
    }

    internal ContextSavingResult(Decompression decompression) :
      base(decompression)
    {
      Succeeded = decompression.GetBoolean();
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
      /// <summary>
      /// Decoded by integer cast, so Ok is 0 and ErrorsEncountered is 1; reordering the two would
      /// swap their meaning for decoded data.
      /// </summary>
      Ok,
      ErrorsEncountered
    }
    #endregion // enum StatusCode
    #endregion // Public enums
  }
}
