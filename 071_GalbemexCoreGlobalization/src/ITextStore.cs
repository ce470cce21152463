namespace Galbemex.Core.Globalization
{
	/// <summary>
	/// The Interface for reading languages.
	/// </summary>
	internal interface ITextStore
	{
		/// <summary>
		/// Reads a language file.
		/// </summary>
		/// <param name="languageCode">The language code</param>
		/// <param name="cultureCode">The culture code</param>
		/// <param name="domainName">The domain name</param>
		/// <returns></returns>
		Language ReadLanguage(string languageCode, string cultureCode, string domainName);

		/// <summary>
		/// write the langauge
		/// </summary>
		/// <param name="language">The language to write</param>
		void WriteLanguage(Language language);
	}
}
