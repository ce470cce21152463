/*
 * Holds the outcome of the implicit save that ContextResult decodes after a successful context. It
 * consists of a success flag, a status code and messages, read in that order. Unlike the context
 * operation results, its constructor has no base constructor reads before its own.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
  [Serializable]
  [DataContract]
  public class ImplicitSavingResult : ExtensibleData
  {
    #region Internal methods
    
    internal ImplicitSavingResult()
    {
    }

    internal ImplicitSavingResult(Decompression decompression)
    {
      Succeeded = decompression.GetBoolean();
      Status = (StatusCode)decompression.GetInt32();
      Messages =
        new ReadOnlyCollection<Message>(
          Message.DecompressMessages(decompression));
    }
    #endregion
    #region Public properties

    [DataMember]
    public bool Succeeded { get; set; }

    [DataMember]
    public StatusCode Status { get; set; }

    [DataMember]
    public ReadOnlyCollection<Message> Messages { get; internal set; }
    #endregion // Public properties
    #region Public enums

    #region enum StatusCode

    public enum StatusCode
    {
      Ok,
      ErrorsEncountered
    }
    #endregion // enum StatusCode
    #endregion // Public enums
  }
}
