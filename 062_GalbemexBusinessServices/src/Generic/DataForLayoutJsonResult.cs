/*
 * Decodes the result of a layout data request. After the base constructor runs, it reads a success
 * flag, a status code, the messages and a JSON string, in that order. AllSucceeded is set from
 * Succeeded alone.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
  [Serializable]
  [DataContract]
  public class DataForLayoutJsonResult : ContextOperationResult
  {
    #region Internal methods
    
    internal DataForLayoutJsonResult()
      : base()
    {
    }

    internal DataForLayoutJsonResult(Decompression decompression) :
      base(decompression)
    {
      Succeeded = decompression.GetBoolean();
      Status = (StatusCode)decompression.GetInt32();
      Messages =
        new ReadOnlyCollection<Message>(
          Message.DecompressMessages(decompression));
      // The JSON string is read regardless of Succeeded, so the stream carries it for failed
      // results too.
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
      /// Members are matched to decoded integers by position, starting with Ok at 0, so appending
      /// new codes keeps existing values stable.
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
