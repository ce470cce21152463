/*
 * Customer details carried in CompanyInfo.Customer, returned by GetCompanyByKvk.
 */
namespace Galbemex.Go2Ubl.Model.Response.Classes
{
    public class Company
    {
        public Company()
        {
            // Address starts as an instance so readers can use it without a null check when the
            // object is freshly built.
            Address = new Address();
        }

        public string KvkNumber { get; set; }

        public string LocationNumber { get; set; }

        public string Description { get; set; }

        public string Name { get; set; }

        public Address Address { get; set; }
        
        public string BankAccountNumber { get; set; }

        public string TaxNumber { get; set; }

        public bool IsEnabled { get; set; }
    }
}
