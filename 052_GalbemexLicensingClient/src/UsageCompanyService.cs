/*
 * Wraps a service-proxy usageCompanyServices record: the constructor rejects empty names, then
 * copies the names and any supplied validity dates into it.
 */
using System;
using System.Runtime.CompilerServices;
using Galbemex.Licensing.Client.LicensingService;
namespace Galbemex.Licensing.Client
{
	public class UsageCompanyService
	{
		private LicensingService.usageCompanyServices services;

		internal LicensingService.usageCompanyServices Services
		{
			get
			{
				return services;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public UsageCompanyService(string applicationTypeName, string externalIdService, DateTime? validFrom, DateTime? validTo)
		{
			// Null and empty strings both fail here, before any proxy object is created.
			if (string.IsNullOrEmpty(applicationTypeName))
			{
				throw new ArgumentException("applicationTypeName can not be empty");
			}
			if (string.IsNullOrEmpty(externalIdService))
			{
				throw new ArgumentException("externalIdService can not be empty");
			}
			services = new LicensingService.usageCompanyServices();
			services.applicationTypeName = applicationTypeName;
			services.externalIdService = externalIdService;
			if (validFrom.HasValue)
			{
				services.validFrom = validFrom.Value;
				// A DateTime cannot be null, so this flag marks validFrom as supplied; when no
				// date is given, the flag stays unset.
				services.validFromSpecified = true;
			}
			if (validTo.HasValue)
			{
				services.validTo = validTo.Value;
				services.validToSpecified = true;
			}
		}
	}
}
