namespace Galbemex.Dalveren.DalverenService {
    using System.CodeDom.Compiler;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="CaseRight", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public enum CaseRight {

        [EnumMemberAttribute()]
        None = 0,

        [EnumMemberAttribute()]
        OwnNoCreation = 1,

        [EnumMemberAttribute()]
        OwnNoFinancial = 2,

        [EnumMemberAttribute()]
        Own = 3,

        [EnumMemberAttribute()]
        OwnUnit = 4,

        [EnumMemberAttribute()]
        All = 5,
    }
}
