/*
 * Wraps a list of companies, serialized under "companies"; the constructor starts it empty so
 * AddCompany can append straight away.
 */
using System.Text.Json.Serialization;

namespace Galbemex.OnDemandPlatform.Register
{
    public sealed class CompaniesList
    {
        public CompaniesList()
        {
            Companies = new List<Company>();
        }

        [JsonPropertyName("companies")]
        public List<Company> Companies { get; set; }

        public void AddCompany(Company company)
        {
            Companies.Add(company);
        }
    }
}
