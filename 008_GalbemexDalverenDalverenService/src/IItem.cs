namespace Galbemex.Dalveren.DalverenService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.IItem")]
    public interface IItem
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IItem/GetItemByGUID", ReplyAction="http://soap.dalveren.com/IItem/GetItemByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IItem/GetItemByGUIDAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IItem/GetItemByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IItem/GetItemByGUIDGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Item GetItemByGUID(string itemGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IItem/GetItemByGUID", ReplyAction="http://soap.dalveren.com/IItem/GetItemByGUIDResponse")]
        System.IAsyncResult BeginGetItemByGUID(string itemGUID, System.AsyncCallback callback, object asyncState);
        
        Item EndGetItemByGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IItem/GetReimbursedItemByGUID", ReplyAction="http://soap.dalveren.com/IItem/GetReimbursedItemByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IItem/GetReimbursedItemByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IItem/GetReimbursedItemByGUIDGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IItem/GetReimbursedItemByGUIDAuthenticationFailureExceptionFa" +
            "ult", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Item GetReimbursedItemByGUID(string itemGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IItem/GetReimbursedItemByGUID", ReplyAction="http://soap.dalveren.com/IItem/GetReimbursedItemByGUIDResponse")]
        System.IAsyncResult BeginGetReimbursedItemByGUID(string itemGUID, System.AsyncCallback callback, object asyncState);
        
        Item EndGetReimbursedItemByGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IItem/GetTravelExpensesByDate", ReplyAction="http://soap.dalveren.com/IItem/GetTravelExpensesByDateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IItem/GetTravelExpensesByDateAuthenticationFailureExceptio" +
            "nFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IItem/GetTravelExpensesByDateGeneralFailureExceptionFau" +
            "lt", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Item[] GetTravelExpensesByDate(string businessUnitGUID, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IItem/GetTravelExpensesByDate", ReplyAction="http://soap.dalveren.com/IItem/GetTravelExpensesByDateResponse")]
        System.IAsyncResult BeginGetTravelExpensesByDate(string businessUnitGUID, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
        
        Item[] EndGetTravelExpensesByDate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IItem/AddNewItems", ReplyAction="http://soap.dalveren.com/IItem/AddNewItemsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IItem/AddNewItemsNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IItem/AddNewItemsAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/IItem/AddNewItemsGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Item[] AddNewItems(Item[] items);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IItem/AddNewItems", ReplyAction="http://soap.dalveren.com/IItem/AddNewItemsResponse")]
        System.IAsyncResult BeginAddNewItems(Item[] items, System.AsyncCallback callback, object asyncState);
        
        Item[] EndAddNewItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IItem/AddNewItem", ReplyAction="http://soap.dalveren.com/IItem/AddNewItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IItem/AddNewItemNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IItem/AddNewItemGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IItem/AddNewItemAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Item AddNewItem(Item itemInfo, string currencyCode);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IItem/AddNewItem", ReplyAction="http://soap.dalveren.com/IItem/AddNewItemResponse")]
        System.IAsyncResult BeginAddNewItem(Item itemInfo, string currencyCode, System.AsyncCallback callback, object asyncState);
        
        Item EndAddNewItem(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IItem/DeleteItem", ReplyAction="http://soap.dalveren.com/IItem/DeleteItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IItem/DeleteItemNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IItem/DeleteItemAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IItem/DeleteItemNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IItem/DeleteItemGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        bool DeleteItem(string itemGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IItem/DeleteItem", ReplyAction="http://soap.dalveren.com/IItem/DeleteItemResponse")]
        System.IAsyncResult BeginDeleteItem(string itemGUID, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteItem(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IItem/GetItemByPurchaseOrderNumber", ReplyAction="http://soap.dalveren.com/IItem/GetItemByPurchaseOrderNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IItem/GetItemByPurchaseOrderNumberAuthenticationFailureException" +
            "Fault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IItem/GetItemByPurchaseOrderNumberNotFoundExceptionFau" +
            "lt", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IItem/GetItemByPurchaseOrderNumberGeneralFailureExce" +
            "ptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Item GetItemByPurchaseOrderNumber(string poNumber);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IItem/GetItemByPurchaseOrderNumber", ReplyAction="http://soap.dalveren.com/IItem/GetItemByPurchaseOrderNumberResponse")]
        System.IAsyncResult BeginGetItemByPurchaseOrderNumber(string poNumber, System.AsyncCallback callback, object asyncState);
        
        Item EndGetItemByPurchaseOrderNumber(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IItem/AddNewExpenseToProductByPoNumber", ReplyAction="http://soap.dalveren.com/IItem/AddNewExpenseToProductByPoNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IItem/AddNewExpenseToProductByPoNumberNoPermissionExc" +
            "eptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IItem/AddNewExpenseToProductByPoNumberNotFoundExceptionFa" +
            "ult", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IItem/AddNewExpenseToProductByPoNumberGeneralFailur" +
            "eExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IItem/AddNewExpenseToProductByPoNumberAuthenticationFailureExc" +
            "eptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Item AddNewExpenseToProductByPoNumber(string poNumber, Item itemInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IItem/AddNewExpenseToProductByPoNumber", ReplyAction="http://soap.dalveren.com/IItem/AddNewExpenseToProductByPoNumberResponse")]
        System.IAsyncResult BeginAddNewExpenseToProductByPoNumber(string poNumber, Item itemInfo, System.AsyncCallback callback, object asyncState);
        
        Item EndAddNewExpenseToProductByPoNumber(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IItem/GetItemsByInsertDate", ReplyAction="http://soap.dalveren.com/IItem/GetItemsByInsertDateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IItem/GetItemsByInsertDateGeneralFailureExceptionFa" +
            "ult", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IItem/GetItemsByInsertDateAuthenticationFailureExceptionFau" +
            "lt", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Item[] GetItemsByInsertDate(System.DateTime insertStartDate, System.Nullable<System.DateTime> insertEndDate);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IItem/GetItemsByInsertDate", ReplyAction="http://soap.dalveren.com/IItem/GetItemsByInsertDateResponse")]
        System.IAsyncResult BeginGetItemsByInsertDate(System.DateTime insertStartDate, System.Nullable<System.DateTime> insertEndDate, System.AsyncCallback callback, object asyncState);
        
        Item[] EndGetItemsByInsertDate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IItem/GetItemsChangedSince", ReplyAction="http://soap.dalveren.com/IItem/GetItemsChangedSinceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IItem/GetItemsChangedSinceGeneralFailureException" +
            "Fault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IItem/GetItemsChangedSinceAuthenticationFailureException" +
            "Fault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Item[] GetItemsChangedSince(System.DateTime startDate);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IItem/GetItemsChangedSince", ReplyAction="http://soap.dalveren.com/IItem/GetItemsChangedSinceResponse")]
        System.IAsyncResult BeginGetItemsChangedSince(System.DateTime startDate, System.AsyncCallback callback, object asyncState);
        
        Item[] EndGetItemsChangedSince(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IItem/GetReimbursedItemsChangedSince", ReplyAction="http://soap.dalveren.com/IItem/GetReimbursedItemsChangedSinceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IItem/GetReimbursedItemsChangedSinceAuthenticationF" +
            "ailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IItem/GetReimbursedItemsChangedSinceGeneralF" +
            "ailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Item[] GetReimbursedItemsChangedSince(System.DateTime startDate, System.Nullable<bool> inCreditNote);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IItem/GetReimbursedItemsChangedSince", ReplyAction="http://soap.dalveren.com/IItem/GetReimbursedItemsChangedSinceResponse")]
        System.IAsyncResult BeginGetReimbursedItemsChangedSince(System.DateTime startDate, System.Nullable<bool> inCreditNote, System.AsyncCallback callback, object asyncState);
        
        Item[] EndGetReimbursedItemsChangedSince(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IItem/GetItemsByCaseGUID", ReplyAction="http://soap.dalveren.com/IItem/GetItemsByCaseGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IItem/GetItemsByCaseGUIDGeneralFailureException" +
            "Fault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IItem/GetItemsByCaseGUIDAuthenticationFailureException" +
            "Fault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Item[] GetItemsByCaseGUID(string caseGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IItem/GetItemsByCaseGUID", ReplyAction="http://soap.dalveren.com/IItem/GetItemsByCaseGUIDResponse")]
        System.IAsyncResult BeginGetItemsByCaseGUID(string caseGUID, System.AsyncCallback callback, object asyncState);
        
        Item[] EndGetItemsByCaseGUID(System.IAsyncResult result);
    }
}
