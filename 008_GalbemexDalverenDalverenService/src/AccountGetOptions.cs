namespace Galbemex.Dalveren.DalverenService {
    using System.CodeDom.Compiler;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="AccountGetOptions", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
    public enum AccountGetOptions {

        [EnumMemberAttribute()]
        None = 0,

        [EnumMemberAttribute()]
        NewOnly = 1,

        [EnumMemberAttribute()]
        IncludeInactive = 2,

        [EnumMemberAttribute()]
        ExcludeNotNumbered = 4,

        [EnumMemberAttribute()]
        ExcludeWithNoWonCases = 8,

        [EnumMemberAttribute()]
        CheckAccountGroupChanges = 32,

        [EnumMemberAttribute()]
        CheckAddressChanges = 64,

        [EnumMemberAttribute()]
        CheckContactChanges = 128,

        [EnumMemberAttribute()]
        CheckChildChanges = 224,
    }
}
