using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace DraneTia.ReeleezeePortal.ReeleezeeWebservice
{
	/// <summary>
	/// Event data of the client's *Async calls: every operation returns a PortalConnectorResultMessage.
	/// </summary>
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public abstract class ResultMessageCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		protected ResultMessageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public PortalConnectorResultMessage Result
		{
			get
			{
				base.RaiseExceptionIfNecessary();
				return ((PortalConnectorResultMessage)(this.results[0]));
			}
		}
	}

	public class UploadCompletedEventArgs : ResultMessageCompletedEventArgs
	{
		public UploadCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public class UploadBinaryCompletedEventArgs : ResultMessageCompletedEventArgs
	{
		public UploadBinaryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public class UploadExternalCompletedEventArgs : ResultMessageCompletedEventArgs
	{
		public UploadExternalCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public class PollForResultMessagesCompletedEventArgs : ResultMessageCompletedEventArgs
	{
		public PollForResultMessagesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public class PollForResultMessagesWithExcludeListCompletedEventArgs : ResultMessageCompletedEventArgs
	{
		public PollForResultMessagesWithExcludeListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}

	public class GetStatusCompletedEventArgs : ResultMessageCompletedEventArgs
	{
		public GetStatusCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
	}
}
