/*
 * Reports one licence's state to back-office callers: key, description, company, subscription
 * number and whether it is active. It also shows which statement, payment and direct-debit
 * features it grants, plus three version checks. Each feature is its own bool, so a new feature
 * needs a new DataMember.
 */
using System.Runtime.Serialization;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BackOffice
{
    [DataContract(Namespace = ContractNamespaces.BackOffice)]
    public class LicenseDto
    {
        [DataMember]
        public string LicenseKey { get; set; }

        [DataMember]
        public string LicenseDescription { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public bool LicenseActive { get; set; }

        /// <summary>
        /// Each statement source has its own flag. The five flags are independent, so any
        /// combination of them can be sent.
        /// </summary>
        [DataMember]
        public bool BankStatementRaboLicense { get; set; }

        [DataMember]
        public bool BankStatementAbnAmroLicense { get; set; }

        [DataMember]
        public bool BankStatementIngLicense { get; set; }

        [DataMember]
        public bool BankStatementBunqLicense { get; set; }

        [DataMember]
        public bool BankStatementTriodosLicense { get; set; }

        [DataMember]
        public bool PaymentLicense { get; set; }

        [DataMember]
        public bool DirectDebitLicense { get; set; }

        [DataMember]
        public bool BankStatementVersionCorrect { get; set; }

        [DataMember]
        public bool FullBankStatementVersionCorrect { get; set; }

        [DataMember]
        public bool PaymentDebitVersionCorrect { get; set; }

        /// <summary>
        /// LicenseType is a Flags enum, so a single value here may combine several of its bits.
        /// </summary>
        [DataMember]
        public LicenseType LicenseType { get; set; }
        
        [DataMember]
        public string SubscriptionNumber { get; set; }
    }
}
