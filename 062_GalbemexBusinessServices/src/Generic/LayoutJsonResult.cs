/*
 * Decodes the result of a layout request returned as JSON. After the base constructor runs, it
 * reads a success flag, a status code, the messages and the JSON text, and AllSucceeded equals
 * Succeeded.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
  [Serializable]
  [DataContract]
  public class LayoutJsonResult : ContextOperationResult
  {
    #region Internal methods
    
    internal LayoutJsonResult()
      : base()
    {
    }

    internal LayoutJsonResult(Decompression decompression) :
      base(decompression)
    {
      Succeeded = decompression.GetBoolean();
      Status = (StatusCode)decompression.GetInt32();
      Messages =
        new ReadOnlyCollection<Message>(
          Message.DecompressMessages(decompression));
      // The JSON text is read whether or not Succeeded is true, so it sits after the messages for
      // every decoded result.
      Json = decompression.GetString();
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
    public string Json { get; set; }
    #endregion // Public properties
    #region Public enums

    #region enum StatusCode

    [Serializable]
    public enum StatusCode
    {
      /// <summary>
      /// Matched to decoded integers by position, with Ok at 0. The list has the same members, in
      /// the same order, as the status codes for layout data results.
      /// </summary>
      Ok,
      LayoutNoOutsideLegalInterval,
      LayoutNotFound,
      LayoutForOtherUser,
      LayoutForOtherUserGroup,
      LayoutForOtherCompany,
      LayoutForOtherCompanyGroup,
      FailedToCreateBigDocumentObject,
      CompanyNotUsed,
      CompanyNotSet
    }
    #endregion // enum StatusCode
    #endregion // Public enums
  }
}
