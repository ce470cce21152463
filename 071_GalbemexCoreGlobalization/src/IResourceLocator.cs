namespace Galbemex.Core.Globalization
{
	/// <summary>
	/// Defines and interface for locating resource files. Multiple implementations of this one could be created
    /// based on the particular means of storing the resource files
	/// </summary>
    internal interface IResourceLocator
	{
		/// <summary>
		/// Returns a file path for a resource. Use the value in config file for
		/// Domain. 
		/// </summary>
		/// <param name="fileName">The resource to locate</param>
		/// <returns>The path</returns>
		string GetResourceFilePath(string fileName);
        
        /// <summary>
        /// Returns the path to a file.
        /// </summary>
        /// <param name="langCode">Language code</param>
        /// <param name="cultureCode">Culture</param>
        /// <param name="domainName">Domain name</param>
        /// <param name="fileName">The file to locate</param>
        /// <returns>Path to file</returns>
        string GetResourceFilePath(string langCode, string cultureCode, string domainName, string fileName);
	}
}
