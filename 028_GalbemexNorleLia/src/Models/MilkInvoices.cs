namespace Galbemex.NorleLia.Models
{
    /// <summary>
    /// One entry of the milk-ubl-invoices reply: each Data string is one UBL invoice document (or an
    /// error object); Data may be null.
    /// </summary>
    public class MilkInvoices
    {
        public List<string> Data { get; set; }

        public Meta Meta { get; set; }
    }
}
