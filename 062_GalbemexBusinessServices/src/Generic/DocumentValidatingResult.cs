/*
 * Decodes a document validation result. It reads a success flag, a status code and the messages
 * after the base constructor's reads. AllSucceeded is taken straight from Succeeded, since no
 * nested results are read.
 */
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
  [DataContract]
  public class DocumentValidatingResult : ContextOperationResult
  {
    #region Internal methods
    
    internal DocumentValidatingResult()
      : base()
    {
    }

    internal DocumentValidatingResult(Decompression decompression) :
      base(decompression)
    {
      Succeeded = decompression.GetBoolean();
      // An integer outside 0 to 2 is cast without error and yields an unnamed StatusCode value.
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
      /// Decoded by integer cast in declaration order: Ok is 0, DocumentNotValidated is 1 and
      /// ExceptionDuringExecutionOfEditingContribution is 2.
      /// </summary>
      Ok,
      DocumentNotValidated,
      ExceptionDuringExecutionOfEditingContribution
    }
    #endregion // enum StatusCode
    #endregion // Public enums
  }
}
