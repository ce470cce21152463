namespace Galbemex.AutoInvoice.Rest
{
    /// <summary>
    /// A company profile in a network; the lowercase property names are the JSON keys, as in
    /// V1CompanyProfiles.
    /// </summary>
    public class AutoInvoiceProfile
    {
        public string? id { get; set; }
        public string? profile { get; set; }
        public string? status { get; set; }
        public string? endpoint_id { get; set; }
        public string? scheme { get; set; }
        public string? network { get; set; }
    }
}
