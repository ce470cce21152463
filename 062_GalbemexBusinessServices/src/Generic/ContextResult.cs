/*
 * Decodes the result of one context from a Decompression stream, and DecompressContextResults
 * decodes a counted list of them. Each ContextResult first reads its success flag, status and
 * messages. Only when Succeeded is true does it go on to read accessible companies, a service
 * operation output object, the nested context operation results and an implicit saving result, so
 * a failed context consumes fewer values. AllSucceeded combines the context's own flag, the nested
 * outcome counters and the implicit saving flag. DecompressContextResults passes each context's
 * AllSucceeded into one OutcomeCounters for the caller.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Galbemex.Business.Diagnostics.Tracing.Shared;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
  [Serializable]
  [DataContract]
  public class ContextResult : OperationResult
  {
    #region Internal fields

    /// <summary>
    /// Backing field for ContextOperationOutcome. It exists because
    /// DecompressContextOperationResults fills it through an out parameter, and a property cannot
    /// be passed as out.
    /// </summary>
    private OutcomeCounters m_contextOperationOutcome;
    #endregion // Internal fields
    #region Internal methods
    
    internal ContextResult()
      : base()
    {
    }

    internal ContextResult(Decompression decompression) :
      base(decompression)
    {
      Succeeded = decompression.GetBoolean();
      Status = (StatusCode)decompression.GetInt32();
      Messages =
        new ReadOnlyCollection<Message>(
          Message.DecompressMessages(decompression));
      // On failure no company data is read and an empty collection is used, so a decoded result
      // holds an empty collection rather than null.
      AccessibleCompanies =
        new ReadOnlyCollection<AccessibleCompany>(
          Succeeded ?
          AccessibleCompany.DecompressAccessibleCompanies(decompression) :
          new List<AccessibleCompany>(0));
      ServiceOperationOutput =
        Succeeded ?
        decompression.GetObject() :
        null;
      ContextOperationResults =
        new ReadOnlyCollection<ContextOperationResult>(
          Succeeded ?
          ContextOperationResult.DecompressContextOperationResults(
            decompression, out m_contextOperationOutcome) :
          new List<ContextOperationResult>(0));
      // The out argument is assigned only on the success branch, so a failed context gets fresh
      // counters here and ContextOperationOutcome is not null for callers.
      if ( ! Succeeded)
      {
        m_contextOperationOutcome = new OutcomeCounters();
      }
      ImplicitSavingResult =
        Succeeded ?
        new ImplicitSavingResult(decompression) :
        null;
      // The && chain short-circuits: when Succeeded is false, ImplicitSavingResult is null and
      // neither it nor ContextOperationOutcome is consulted.
      AllSucceeded =
        Succeeded &&
        ContextOperationOutcome.AllSucceeded &&
        ImplicitSavingResult.Succeeded;
    }
    
    internal static List<ContextResult> DecompressContextResults(
      Decompression decompression, out OutcomeCounters contextOutcome)
    {
      // The trace block is entered before any read and left in the finally block, so it is closed
      // even if decoding throws.
      object traceToken =
        BusinessTraceWrapper.EnterWithToken(2, 8, 542, 0, string.Empty);
      try
      {
        // attribute decompression
        int contextResultCount = decompression.GetInt32();
        List<ContextResult> contextResults =
          new List<ContextResult>(contextResultCount);
        // IncrementActualCounter is called once for each decoded context, with that context's
        // AllSucceeded.
        contextOutcome = new OutcomeCounters();
        for (int contextResultIndex = 0;
          contextResultIndex < contextResultCount;
            contextResultIndex ++)
        {
          ContextResult contextResult = new ContextResult(decompression);
          contextResults.Add(contextResult);
          contextOutcome.IncrementActualCounter(
            contextResult.AllSucceeded);
        }
        return contextResults;
      }
      finally
      {
        BusinessTraceWrapper.LeaveBlock(traceToken);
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
    public ReadOnlyCollection<AccessibleCompany> AccessibleCompanies { get; set; }

    [DataMember]
    public OutcomeCounters ContextOperationOutcome
    {
      get
      {
        return m_contextOperationOutcome;
      }
      set
      {
        m_contextOperationOutcome = value;
      }
    }

    [DataMember]
    public ReadOnlyCollection<ContextOperationResult> ContextOperationResults { get; set; }

    [DataMember]
    public ImplicitSavingResult ImplicitSavingResult { get; set; }

    /// <summary>
    /// This property is not marked DataMember, so the decoded service operation output is not part
    /// of the data contract; it is null when the context failed.
    /// </summary>
    public object ServiceOperationOutput { get; internal set; }
    #endregion // Public properties
    #region Public enums

    #region enum StatusCode

    [Serializable]
    public enum StatusCode
    {
      /// <summary>
      /// Values are decoded by casting the stream's integer, so each member maps to its position in
      /// the declaration, starting with Ok at 0. Inserting or reordering members changes how
      /// existing values are read.
      /// </summary>
      Ok,
      CultureNotSupported,
      ProgramTextFileNotFound,
      WrongVersionOfProgramTextFile,
      AuthenticatedUserMustBeIntegrationUserIfDifferentFromContextUser,
      AuthenticatedUserMustBeCombinedUserIfEqualToContextUserOrContextUserIsBlank,
      SiteIdAndUserNameShouldMatchAuthenticatedSiteUser,
      SiteIdIsRequiredWhenUserNameIsStatedByAServiceAccount,
      VudOperationFailed,
      UnknownUser,
      CredentialLocked,
      CredentialExpired,
      CredentialNotValidYet,
      MissingModulesForUser,
      FailedToWriteSessionRow,
      CompanyNoOutsideLegalInterval,
      SiteIdAndUserNameIsRequiredWhenCompanyIsStatedByAServiceAccount,
      UnknownCompany,
      UserHasNotAccessToCompany,
      CompanyNotLicensed,
      CompanyDatabaseNotFound,
      CompanyDatabaseNeedsUpgrade,
      MissingServiceOperationId,
      FailedToSerializeServiceOperationInput,
      ServiceOperationContributionIsMissing,
      FailedToCreateServiceOperationOutput,
      ExceptionDuringExecutionOfServiceOperationContribution,
      ServiceOperationCancelled,
      FailedToSerializeServiceOperationOutput
    }
    #endregion // enum StatusCode
    #endregion // Public enums
  }
}
