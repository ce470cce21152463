namespace Galbemex.Core.Diagnostics.Log.Destinations {
	/// <summary>
	/// The interface spesife a destination in the log pipeline.
	/// </summary>
	public interface IDestination {
		/// <summary>Write a log entry</summary>
		void DoWrite(LogEntry entry);
		/// <summary>Work with the name of the destination</summary>
		string Name { get; set;}
	}
}
