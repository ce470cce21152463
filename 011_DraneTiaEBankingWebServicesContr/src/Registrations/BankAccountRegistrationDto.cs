/*
 * Describes a bank account registration for the registrations contract: id, account and bank,
 * licence key, optional start and end dates, company, contact and email, and whether transaction
 * information, payments and direct debits are enabled. It matches the BackOffice type of the same
 * name except for Status, and it is published under a different XML namespace, so the two are
 * separate contracts.
 */
using System;
using System.Runtime.Serialization;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.Registrations
{
    [Serializable]
    [DataContract(Namespace = ContractNamespaces.Registrations)]
    public class BankAccountRegistrationDto
    {
        [DataMember]
        public Guid Id { get; set; }
        
        [DataMember]
        public string BankAccountNumber { get; set; }
        
        [DataMember]
        public string BankId { get; set; }
        
        [DataMember]
        public string LicenseKey { get; set; }
        
        [DataMember]
        public DateTime? StartDate { get; set; }
        
        [DataMember]
        public DateTime? EndDate { get; set; }
        
        [DataMember]
        public string CompanyName { get; set; }
        
        [DataMember]
        public string ContactName { get; set; }
        
        [DataMember]
        public string Email { get; set; }
        
        [DataMember]
        public bool HasEnabledTransactionInformation { get; set; }
        
        [DataMember]
        public bool HasEnabledPayment { get; set; }
        
        [DataMember]
        public bool HasEnabledDirectDebit { get; set; }
    }
}
