namespace Galbemex.Services.MGOPGCommon.Shared
{
	/// <summary>
	/// Provides interface for OD api company settings.
	/// </summary>
	public interface IODCompany
	{
		/// <summary>
		/// OD Api company Identifier
		/// </summary>
		long CompanyID { get; }
	}
}
