namespace Galbemex.Dalveren.DalverenService {
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="AccountRight", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public enum AccountRight {

        [EnumMemberAttribute()]
        None = 0,

        [EnumMemberAttribute()]
        ReadOnly = 1,

        [EnumMemberAttribute()]
        Edit = 2,

        [EnumMemberAttribute()]
        All = 3,
    }
}
