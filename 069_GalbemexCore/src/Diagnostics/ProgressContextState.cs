namespace Galbemex.Core.Diagnostics {
	/// <summary>The current state of the progress context.</summary>
	public enum ProgressContextState{
		/// <summary />
		Created, 
		/// <summary />
		Working, 
		/// <summary />
		CompletedSuccess, 
		/// <summary />
		CompletedFailure
	}
}
