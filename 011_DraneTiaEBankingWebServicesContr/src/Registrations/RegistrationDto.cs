/*
 * Describes one registration for the registrations contract: its id, company, blocked status,
 * contact person with sex, and email.
 */
using System;
using System.Runtime.Serialization;
using DraneTia.EBanking.Core.Registration;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.Registrations
{
    [Serializable]
    [DataContract(Namespace = ContractNamespaces.Registrations)]
    public class RegistrationDto
    {
        [DataMember]
        public Guid RegistrationId { get; set; }
        
        [DataMember]
        public string CompanyName { get; set; }
        
        /// <summary>
        /// BlockedStatus and Sex come from the core Registration namespace, so this contract
        /// depends on those types.
        /// </summary>
        [DataMember]
        public BlockedStatus BlockedStatus { get; set; }

        [DataMember]
        public string ContactPerson { get; set; }
        
        [DataMember]
        public Sex ContactSex { get; set; }

        [DataMember]
        public string Email { get; set; }
       
    }
}
