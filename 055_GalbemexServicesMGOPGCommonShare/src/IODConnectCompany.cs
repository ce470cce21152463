namespace Galbemex.Services.MGOPGCommon.Shared
{

	/// <summary>
	/// Provides interface for OD Connect company settings.
	/// </summary>
	public interface IODConnectCompany
	{
		/// <summary>
		/// OD Connect tenant Identifier
		/// </summary>
		string TenantID { get; }
	}
}
