/*
 * Body for creating company profiles; the constructor starts the list with the one given profile,
 * and the snake-case property names serialize as written.
 */
using System.Collections.Generic;

namespace Galbemex.AutoInvoice.Rest
{
    public sealed class V1CompanyProfiles
    {
        public V1CompanyProfiles(string profile)
        {
            profiles = new List<string>();
            profiles.Add(profile);
        }
        public List<string>? profiles { get; set; }
        public string? endpoint_id { get; set; }
        public string? scheme { get; set; }
        public string? network { get; set; }
    }
}
