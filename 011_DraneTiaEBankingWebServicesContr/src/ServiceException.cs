/*
 * Carries a fault's name and namespace as a data contract. It does not derive from
 * System.Exception.
 */
using System.Runtime.Serialization;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05
{
    [DataContract(Namespace = ContractNamespaces.Root)]
    public sealed class ServiceException
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string NameSpace { get; set; }
    }
}
