namespace Galbemex.NorleLia.Models
{
    /// <summary>
    /// Supplier or customer of a UBL invoice; Address is the street with the building number.
    /// </summary>
    public class UblParty
    {
        public string Name { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string AdditionalAccountID { get; set; }
        public string Coc { get; set; }
    }
}
