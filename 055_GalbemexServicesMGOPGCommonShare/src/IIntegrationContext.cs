namespace Galbemex.Services.MGOPGCommon.Shared
{
	/// <summary>
	/// The integration context of one company's service call.
	/// </summary>
	public interface IIntegrationContext : IBaseIntegrationContext
	{
		long CompanyID { get; }

		string ServiceName { get; }
	}
}
