namespace Galbemex.Dalveren.DalverenService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UsersRight", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public enum UsersRight : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EditOwnEmployees = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AddOwnEmployees = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WorkHourApprovalRight", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public enum WorkHourApprovalRight : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OwnUsers = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OwnUsersAndSelf = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OwnUnit = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 4,
    }
}
