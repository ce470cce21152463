/*
 * Describes a bank account registration as the back office exchanges it: an id, the account and
 * bank, the licence key, an optional period, company, contact and email, and switches for
 * transaction information, payments and direct debits. The Registrations namespace has a type with
 * the same name but no Status, and it serializes under another XML namespace, so the two are
 * separate contracts.
 */
using System;
using System.Runtime.Serialization;
using DraneTia.EBanking.WebServices.Contracts_2019_05.Registration;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BackOffice
{
    [Serializable]
    [DataContract(Namespace = ContractNamespaces.BackOffice)]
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

        /// <summary>
        /// Status uses ActivationStatus from the Registration namespace, the one member this type
        /// has beyond its Registrations twin.
        /// </summary>
        [DataMember]
        public ActivationStatus Status { get; set; }
        
        [DataMember]
        public bool HasEnabledTransactionInformation { get; set; }
        
        [DataMember]
        public bool HasEnabledPayment { get; set; }
        
        [DataMember]
        public bool HasEnabledDirectDebit { get; set; }
    }
}
