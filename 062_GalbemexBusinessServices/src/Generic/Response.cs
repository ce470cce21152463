/*
 * Carries the result of a business server request: a status code, success flags, messages and,
 * when built from response bytes, decoded per-context results with their outcome counters. The
 * internal constructor builds a status-only response with no context results, while the public one
 * decodes the bytes with the given model and always reports Ok. In both, AllSucceeded combines the
 * top-level success with the context outcome, and the public state is exposed for data contract
 * serialization.
 */
namespace Galbemex.BusinessServices.Generic
{
	#region References.
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Runtime.Serialization;
	using Galbemex.BusinessModel.Meta;
	#endregion

	[Serializable]
	[DataContract]
	public class Response : ExtensibleData
	{
        #region Enumerators

        [Serializable]
        public enum StatusCode
		{
			Ok,
			BusinessServerIsAlreadyRunning,
			FailedToLoadServices,
			FailedToInitializeServiceHost,
			BusinessServerIsShuttingDown,
			FailedToInitializeBusinessInstance,
			AssemblyNotFound,
			FailedToRegisterAssembly,
			ClassNotFound,
			FailedToReadRegistry,
			VbsHasNewerObjectModel,
			VbsHasOlderObjectModel,
			FailedToLoadComponents,
			ExceptionDuringSubscriptionForEvents,
			FailedToDecompressModelInformation,
			DatabaseSystemNotSelected,
			DatabaseServerNotAccessible,
			DatabaseSystemNeedsUpgrade,
			NotAccessToSystem,
			DatabaseHasNewerDataModel,
			CatalogDatabaseNeedsUpgrade,
			SystemDatabaseNeedsUpgrade,
			UpgradeOfSystemDatabaseNotCompleted,
			DatabaseWithCommonTablesNeedsUpgrade,
			DatabaseError,
			FailedToStartBusinessInstance,
			IllegalConnectionStringForTheCatalogDatabase,
			ExceptionDuringStartingOfBusinessInstance,
			BusinessInstanceIsShuttingDown,
			FailedToInitializeModel,
			ServiceClientAborted,
			ExceptionDuringExecutionOfDispatch,
			NotEnoughVbsNamedUserLicenses,
			NotEnoughVbsServerIntegrationLicenses,
			VbsNamedUserAlreadyHasRequestPending,
			VbsServerIntegrationModuleInLicenseIsNotActivated,
			VbsNamedUserModuleInLicenseIsNotActivated,
			VbsLicenseNotActivated,
			UndefinedLicenseError
		}

        #endregion

        #region Variables

        /// <summary>
        /// Set only by the decoding constructor; it stays null for status-only responses.
        /// </summary>
        private byte[] m_responseBytes;

        #endregion

        #region Properties

        public byte[] ResponseBytes
		{
			get { return m_responseBytes; }
		}

        #endregion

        #region Constructors, destructors.

        internal Response()
		{
		}

		/// <summary>
		/// A non-Ok status gives Succeeded and AllSucceeded false with empty context results and
		/// zero counters; the messages list is wrapped, not copied, and a null list throws.
		/// </summary>
		internal Response(StatusCode status, IList<Message> messages)
		{
			Status = status;
			Succeeded = (Status == StatusCode.Ok);

			SystemAccess = SystemAccess.Ok;

			Messages = new ReadOnlyCollection<Message>(messages);

			ContextOutcome = new OutcomeCounters();
			ContextResults = new ReadOnlyCollection<ContextResult>(new List<ContextResult>());
			AllSucceeded = Succeeded;
		}

		public Response(byte[] responseBytes, IList<Message> messages, Boolean modelInformation, Model model)
		{
			object traceToken = Galbemex.Business.Diagnostics.Tracing.Shared.BusinessTraceWrapper.EnterWithToken(2, 8, 541, 0, string.Empty);
			try
			{
				ResponseDecompression decompression = new ResponseDecompression(responseBytes, model);
				Status = StatusCode.Ok;
				Succeeded = (Status == StatusCode.Ok);
				SystemAccess = SystemAccess.Ok;

				Messages = new ReadOnlyCollection<Message>(messages);
				m_responseBytes = responseBytes;

				OutcomeCounters outcomeCounters = null;
				// DecompressContextResults returns the context results and supplies their counters
				// through the out parameter, which ContextOutcome then takes.
				ContextResults = new ReadOnlyCollection<ContextResult>(ContextResult.DecompressContextResults(decompression, out outcomeCounters));
				ContextOutcome = outcomeCounters;
				// With Status always Ok here, AllSucceeded reduces to the counters: 4 succeeded
				// and 1 failed gives false.
				AllSucceeded = Succeeded && ContextOutcome.AllSucceeded;
			}
			finally
			{
				// Runs on success or exception, so the trace block entered above is always left.
				Galbemex.Business.Diagnostics.Tracing.Shared.BusinessTraceWrapper.LeaveBlock(traceToken);
			}
		}

        #endregion

        #region Public Properties

        [DataMember]
		public Boolean Succeeded { get; set; }

        [DataMember]
		public Boolean AllSucceeded { get; set; }

        [DataMember]
		public StatusCode Status { get; set; }

        [DataMember]
		public SystemAccess SystemAccess { get; set; }

        [DataMember]
		public ReadOnlyCollection<Message> Messages { get; internal set; }

        #region Additional Response Information

        [DataMember]
		public OutcomeCounters ContextOutcome { get; set; }

        [DataMember]
		public ReadOnlyCollection<ContextResult> ContextResults { get; set; }

        [DataMember]
		public Byte[] ModelBytes { get; set; }

        #endregion

        #endregion Public Properties
    }
}
