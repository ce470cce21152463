/*
 * Lists one shared installation for the back office by subscription number and description, with a
 * flag saying whether it is active.
 */
using System.Runtime.Serialization;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.BackOffice
{
    [DataContract(Namespace = ContractNamespaces.BackOffice)]
    public class SharedInstallationDto
    {
        [DataMember]
        public string SubscriptionNumber { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool InstallationActive { get; set; }
    }
}
