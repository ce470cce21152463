namespace Galbemex.Dalveren.DalverenService
{
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.IProduct")]
    public interface IProduct
    {

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IProduct/GetProductByGUID", ReplyAction="http://soap.dalveren.com/IProduct/GetProductByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IProduct/GetProductByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IProduct/GetProductByGUIDGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IProduct/GetProductByGUIDAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Product GetProductByGUID(string productGUID);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IProduct/GetProductByGUID", ReplyAction="http://soap.dalveren.com/IProduct/GetProductByGUIDResponse")]
        System.IAsyncResult BeginGetProductByGUID(string productGUID, System.AsyncCallback callback, object asyncState);

        Galbemex.Dalveren.DalverenService.Product EndGetProductByGUID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IProduct/GetProductByCode", ReplyAction="http://soap.dalveren.com/IProduct/GetProductByCodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IProduct/GetProductByCodeGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IProduct/GetProductByCodeNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IProduct/GetProductByCodeAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Product GetProductByCode(string productCode);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IProduct/GetProductByCode", ReplyAction="http://soap.dalveren.com/IProduct/GetProductByCodeResponse")]
        System.IAsyncResult BeginGetProductByCode(string productCode, System.AsyncCallback callback, object asyncState);

        Galbemex.Dalveren.DalverenService.Product EndGetProductByCode(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IProduct/GetProductByCodeIncludeInactive", ReplyAction="http://soap.dalveren.com/IProduct/GetProductByCodeIncludeInactiveResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IProduct/GetProductByCodeIncludeInactiveGeneralFailureExceptionFau" +
            "lt", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IProduct/GetProductByCodeIncludeInactiveAuthenticationFailureExc" +
            "eptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IProduct/GetProductByCodeIncludeInactiveNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Product GetProductByCodeIncludeInactive(string productCode);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IProduct/GetProductByCodeIncludeInactive", ReplyAction="http://soap.dalveren.com/IProduct/GetProductByCodeIncludeInactiveResponse")]
        System.IAsyncResult BeginGetProductByCodeIncludeInactive(string productCode, System.AsyncCallback callback, object asyncState);

        Galbemex.Dalveren.DalverenService.Product EndGetProductByCodeIncludeInactive(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IProduct/AddNewProduct", ReplyAction="http://soap.dalveren.com/IProduct/AddNewProductResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IProduct/AddNewProductAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IProduct/AddNewProductGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Product AddNewProduct(Galbemex.Dalveren.DalverenService.Product productInfo);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IProduct/AddNewProduct", ReplyAction="http://soap.dalveren.com/IProduct/AddNewProductResponse")]
        System.IAsyncResult BeginAddNewProduct(Galbemex.Dalveren.DalverenService.Product productInfo, System.AsyncCallback callback, object asyncState);

        Galbemex.Dalveren.DalverenService.Product EndAddNewProduct(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IProduct/UpdateProduct", ReplyAction="http://soap.dalveren.com/IProduct/UpdateProductResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IProduct/UpdateProductGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IProduct/UpdateProductNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IProduct/UpdateProductAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Product UpdateProduct(Galbemex.Dalveren.DalverenService.Product productInfo);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IProduct/UpdateProduct", ReplyAction="http://soap.dalveren.com/IProduct/UpdateProductResponse")]
        System.IAsyncResult BeginUpdateProduct(Galbemex.Dalveren.DalverenService.Product productInfo, System.AsyncCallback callback, object asyncState);

        Galbemex.Dalveren.DalverenService.Product EndUpdateProduct(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IProduct/DeleteProduct", ReplyAction="http://soap.dalveren.com/IProduct/DeleteProductResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IProduct/DeleteProductNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IProduct/DeleteProductNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IProduct/DeleteProductValidationExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IProduct/DeleteProductAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IProduct/DeleteProductGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        bool DeleteProduct(string productGUID);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IProduct/DeleteProduct", ReplyAction="http://soap.dalveren.com/IProduct/DeleteProductResponse")]
        System.IAsyncResult BeginDeleteProduct(string productGUID, System.AsyncCallback callback, object asyncState);

        bool EndDeleteProduct(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IProduct/GetProductsChangedSince", ReplyAction="http://soap.dalveren.com/IProduct/GetProductsChangedSinceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IProduct/GetProductsChangedSinceGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IProduct/GetProductsChangedSinceAuthenticationFailureExceptio" +
            "nFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Product[] GetProductsChangedSince(System.DateTime startDateTime, int options);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IProduct/GetProductsChangedSince", ReplyAction="http://soap.dalveren.com/IProduct/GetProductsChangedSinceResponse")]
        System.IAsyncResult BeginGetProductsChangedSince(System.DateTime startDateTime, int options, System.AsyncCallback callback, object asyncState);

        Galbemex.Dalveren.DalverenService.Product[] EndGetProductsChangedSince(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IProduct/GetProductCostAccountAssociationsByGUID", ReplyAction="http://soap.dalveren.com/IProduct/GetProductCostAccountAssociationsByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IProduct/GetProductCostAccountAssociationsByGUIDAuthenticati" +
            "onFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IProduct/GetProductCostAccountAssociationsByGUIDNotFoundExceptionF" +
            "ault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IProduct/GetProductCostAccountAssociationsByGUIDGeneralFailure" +
            "ExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.CostAccount[] GetProductCostAccountAssociationsByGUID(string productGUID, bool includeDefault);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IProduct/GetProductCostAccountAssociationsByGUID", ReplyAction="http://soap.dalveren.com/IProduct/GetProductCostAccountAssociationsByGUIDResponse")]
        System.IAsyncResult BeginGetProductCostAccountAssociationsByGUID(string productGUID, bool includeDefault, System.AsyncCallback callback, object asyncState);

        Galbemex.Dalveren.DalverenService.CostAccount[] EndGetProductCostAccountAssociationsByGUID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IProduct/GetTravelExpenseByGUID", ReplyAction="http://soap.dalveren.com/IProduct/GetTravelExpenseByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IProduct/GetTravelExpenseByGUIDAuthenticationFailu" +
            "reExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IProduct/GetTravelExpenseByGUIDNotFoundException" +
            "Fault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IProduct/GetTravelExpenseByGUIDGeneralFailureE" +
            "xceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.TravelExpense GetTravelExpenseByGUID(string travelExpenseGUID);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IProduct/GetTravelExpenseByGUID", ReplyAction="http://soap.dalveren.com/IProduct/GetTravelExpenseByGUIDResponse")]
        System.IAsyncResult BeginGetTravelExpenseByGUID(string travelExpenseGUID, System.AsyncCallback callback, object asyncState);

        Galbemex.Dalveren.DalverenService.TravelExpense EndGetTravelExpenseByGUID(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IProduct/GetTravelExpenseByCode", ReplyAction="http://soap.dalveren.com/IProduct/GetTravelExpenseByCodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IProduct/GetTravelExpenseByCodeNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IProduct/GetTravelExpenseByCodeAuthenticationFail" +
            "ureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IProduct/GetTravelExpenseByCodeGeneralFailureE" +
            "xceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.TravelExpense GetTravelExpenseByCode(string travelExpenseCode);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IProduct/GetTravelExpenseByCode", ReplyAction="http://soap.dalveren.com/IProduct/GetTravelExpenseByCodeResponse")]
        System.IAsyncResult BeginGetTravelExpenseByCode(string travelExpenseCode, System.AsyncCallback callback, object asyncState);

        Galbemex.Dalveren.DalverenService.TravelExpense EndGetTravelExpenseByCode(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IProduct/GetTravelExpenseByCodeIncludeInactive", ReplyAction="http://soap.dalveren.com/IProduct/GetTravelExpenseByCodeIncludeInactiveResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IProduct/GetTravelExpenseByCodeIncludeInactiveNotFoundExc" +
            "eptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IProduct/GetTravelExpenseByCodeIncludeInactiveGene" +
            "ralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IProduct/GetTravelExpenseByCodeIncludeInactiveAuthe" +
            "nticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.TravelExpense GetTravelExpenseByCodeIncludeInactive(string travelExpenseCode);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IProduct/GetTravelExpenseByCodeIncludeInactive", ReplyAction="http://soap.dalveren.com/IProduct/GetTravelExpenseByCodeIncludeInactiveResponse")]
        System.IAsyncResult BeginGetTravelExpenseByCodeIncludeInactive(string travelExpenseCode, System.AsyncCallback callback, object asyncState);

        Galbemex.Dalveren.DalverenService.TravelExpense EndGetTravelExpenseByCodeIncludeInactive(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IProduct/AddNewTravelExpense", ReplyAction="http://soap.dalveren.com/IProduct/AddNewTravelExpenseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IProduct/AddNewTravelExpenseAuthenticationFai" +
            "lureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IProduct/AddNewTravelExpenseGeneralFailureE" +
            "xceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IProduct/AddNewTravelExpenseNoPermissionException" +
            "Fault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.TravelExpense AddNewTravelExpense(Galbemex.Dalveren.DalverenService.TravelExpense travelExpenseInfo);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IProduct/AddNewTravelExpense", ReplyAction="http://soap.dalveren.com/IProduct/AddNewTravelExpenseResponse")]
        System.IAsyncResult BeginAddNewTravelExpense(Galbemex.Dalveren.DalverenService.TravelExpense travelExpenseInfo, System.AsyncCallback callback, object asyncState);

        Galbemex.Dalveren.DalverenService.TravelExpense EndAddNewTravelExpense(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IProduct/UpdateTravelExpense", ReplyAction="http://soap.dalveren.com/IProduct/UpdateTravelExpenseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IProduct/UpdateTravelExpenseNoPermissionExceptionFault" +
            "", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IProduct/UpdateTravelExpenseNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IProduct/UpdateTravelExpenseGeneralFailureE" +
            "xceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IProduct/UpdateTravelExpenseAuthenticationFai" +
            "lureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.TravelExpense UpdateTravelExpense(Galbemex.Dalveren.DalverenService.TravelExpense travelExpenseInfo);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IProduct/UpdateTravelExpense", ReplyAction="http://soap.dalveren.com/IProduct/UpdateTravelExpenseResponse")]
        System.IAsyncResult BeginUpdateTravelExpense(Galbemex.Dalveren.DalverenService.TravelExpense travelExpenseInfo, System.AsyncCallback callback, object asyncState);

        Galbemex.Dalveren.DalverenService.TravelExpense EndUpdateTravelExpense(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IProduct/DeleteTravelExpense", ReplyAction="http://soap.dalveren.com/IProduct/DeleteTravelExpenseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IProduct/DeleteTravelExpenseAuthenticationF" +
            "ailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IProduct/DeleteTravelExpenseGeneralFailur" +
            "eExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NoPermissionException), Action="http://soap.dalveren.com/IProduct/DeleteTravelExpenseNoPermissio" +
            "nExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.NotFoundException), Action="http://soap.dalveren.com/IProduct/DeleteTravelExpenseNotFoundExceptio" +
            "nFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.ValidationException), Action="http://soap.dalveren.com/IProduct/DeleteTravelExpenseValidationE" +
            "xceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        bool DeleteTravelExpense(string travelExpenseGUID);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IProduct/DeleteTravelExpense", ReplyAction="http://soap.dalveren.com/IProduct/DeleteTravelExpenseResponse")]
        System.IAsyncResult BeginDeleteTravelExpense(string travelExpenseGUID, System.AsyncCallback callback, object asyncState);

        bool EndDeleteTravelExpense(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IProduct/GetTravelExpensesChangedSince", ReplyAction="http://soap.dalveren.com/IProduct/GetTravelExpensesChangedSinceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.GeneralFailureException), Action="http://soap.dalveren.com/IProduct/GetTravelExpensesChangedSinceGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Dalveren.DalverenService.AuthenticationFailureException), Action="http://soap.dalveren.com/IProduct/GetTravelExpensesChangedSinceAuthenti" +
            "cationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.TravelExpense[] GetTravelExpensesChangedSince(System.DateTime startDateTime, int options);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IProduct/GetTravelExpensesChangedSince", ReplyAction="http://soap.dalveren.com/IProduct/GetTravelExpensesChangedSinceResponse")]
        System.IAsyncResult BeginGetTravelExpensesChangedSince(System.DateTime startDateTime, int options, System.AsyncCallback callback, object asyncState);

        Galbemex.Dalveren.DalverenService.TravelExpense[] EndGetTravelExpensesChangedSince(System.IAsyncResult result);
    }
}
