namespace Galbemex.Dalveren.DalverenService {
    using System.CodeDom.Compiler;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="CommunicationMethodType", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities")]
    public enum CommunicationMethodType {

        [EnumMemberAttribute()]
        Phone = 0,

        [EnumMemberAttribute()]
        Fax = 1,

        [EnumMemberAttribute()]
        MobilePhone = 2,

        [EnumMemberAttribute()]
        IPPhone = 3,

        [EnumMemberAttribute()]
        InstantMessenger = 4,

        [EnumMemberAttribute()]
        EmailAddress = 5,
    }
}
