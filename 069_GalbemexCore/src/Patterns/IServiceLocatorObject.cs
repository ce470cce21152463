using System;

namespace Galbemex.Core.Patterns {
	/// <summary>An object which has basic start and stop functionalities.</summary>
	public interface IServiceLocatorObject {
		/// <summary>Start operations</summary>
		void StartOperations();
		/// <summary>Stop operations</summary>
		void StopOperations();
		/// <summary>Generic event that fires when operations are started</summary>
		event EventHandler OperationStarted;
		/// <summary>Generic event that fires when operations are stopped</summary>
		event EventHandler OperationStopped;
	}
}
