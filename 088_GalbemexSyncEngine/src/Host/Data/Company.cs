using System;

namespace Galbemex.SyncEngine.Host.Data
{
    /// <summary>
    /// The company a change belongs to. It keys the engine's per-company maps and locks, so two
    /// instances with the same values are equal. It travels in queue messages (XML).
    /// </summary>
    [Serializable]
    public sealed class Company : IEquatable<Company>
    {
        public long? CompanyId { get; set; }
        public string CountryCode { get; set; }
        public string OrganisationNumber { get; set; }
        public string PlatformCompanyId { get; set; }

        public bool Equals(Company other)
        {
            return other != null
                   && CompanyId == other.CompanyId
                   && string.Equals(CountryCode, other.CountryCode)
                   && string.Equals(OrganisationNumber, other.OrganisationNumber)
                   && string.Equals(PlatformCompanyId, other.PlatformCompanyId);
        }

        public override bool Equals(object obj) => Equals(obj as Company);

        public override int GetHashCode()
        {
            int hash = 17;
            hash = 23 * hash + CompanyId.GetHashCode();
            hash = 23 * hash + (CountryCode?.GetHashCode() ?? 0);
            hash = 23 * hash + (OrganisationNumber?.GetHashCode() ?? 0);
            hash = 23 * hash + (PlatformCompanyId?.GetHashCode() ?? 0);
            return hash;
        }

        public override string ToString()
        {
            return string.Format("[Company [CompanyId:{0}] [CountryCode:{1}] [OrganisationNumber:{2}] [PlatformCompanyId:{3}]]", CompanyId, CountryCode, OrganisationNumber, PlatformCompanyId);
        }
    }
}
