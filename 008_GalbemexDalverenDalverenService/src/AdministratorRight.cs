namespace Galbemex.Dalveren.DalverenService {
    using System.CodeDom.Compiler;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="AdministratorRight", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public enum AdministratorRight {

        [EnumMemberAttribute()]
        None = 0,

        [EnumMemberAttribute()]
        EditSettings = 1,

        [EnumMemberAttribute()]
        All = 2,
    }
}
