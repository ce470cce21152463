/*
 * Carries one bank account's details for the back-office contract: its number, licence key,
 * company, email address and an active flag. StartDate and EndDate are nullable, so either end of
 * the period may be absent.
 */
using System;
using System.Runtime.Serialization;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BackOffice
{
    [Serializable]
    [DataContract(Namespace = ContractNamespaces.BackOffice)]
    public class BankAccountDetailsDto
    {
        [DataMember]
        public string BankAccountNumber { get; set; }

        [DataMember]
        public string LicenseKey { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }
        
        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }
    }
}
