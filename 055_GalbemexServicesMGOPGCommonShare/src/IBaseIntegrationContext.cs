namespace Galbemex.Services.MGOPGCommon.Shared
{
	/// <summary>
	/// Represents the base integration a context.
	/// </summary>
	public interface IBaseIntegrationContext
	{
		/// <summary>
		/// String representing the Project Id
		/// </summary>
		string ApplicationType { get; }

		/// <summary>
		/// Version of the SO to be queried
		/// </summary>
		string ServiceRelease { get; }

		/// <summary>
		/// WCS service type to be queried
		/// </summary>
		string ServiceType { get; }
	}
}
