namespace Galbemex.Dalveren.DalverenService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.IProductCategory")]
    public interface IProductCategory {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IProductCategory/GetProductCategoryByGUID", ReplyAction="http://soap.dalveren.com/IProductCategory/GetProductCategoryByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IProductCategory/GetProductCategoryByGUIDAuthenticationFailureEx" +
            "ceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(NotFoundException), Action="http://soap.dalveren.com/IProductCategory/GetProductCategoryByGUIDNotFoundExceptionFaul" +
            "t", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/IProductCategory/GetProductCategoryByGUIDGeneralFailureExceptio" +
            "nFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.ProductCategory GetProductCategoryByGUID(string productCategoryGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IProductCategory/GetProductCategoryByGUID", ReplyAction="http://soap.dalveren.com/IProductCategory/GetProductCategoryByGUIDResponse")]
        System.IAsyncResult BeginGetProductCategoryByGUID(string productCategoryGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.ProductCategory EndGetProductCategoryByGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IProductCategory/GetProductCategoryByCode", ReplyAction="http://soap.dalveren.com/IProductCategory/GetProductCategoryByCodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IProductCategory/GetProductCategoryByCodeAuthenticationFailureE" +
            "xceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/IProductCategory/GetProductCategoryByCodeGeneralFailureExceptio" +
            "nFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.ProductCategory GetProductCategoryByCode(string productCategoryCode);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IProductCategory/GetProductCategoryByCode", ReplyAction="http://soap.dalveren.com/IProductCategory/GetProductCategoryByCodeResponse")]
        System.IAsyncResult BeginGetProductCategoryByCode(string productCategoryCode, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.ProductCategory EndGetProductCategoryByCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IProductCategory/AddNewProductCategory", ReplyAction="http://soap.dalveren.com/IProductCategory/AddNewProductCategoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IProductCategory/AddNewProductCategoryAuthenticationFailure" +
            "ExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/IProductCategory/AddNewProductCategoryGeneralFailureException" +
            "Fault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="http://soap.dalveren.com/IProductCategory/AddNewProductCategoryValidationExceptionFau" +
            "lt", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.ProductCategory AddNewProductCategory(Galbemex.Dalveren.DalverenService.ProductCategory productCategoryInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IProductCategory/AddNewProductCategory", ReplyAction="http://soap.dalveren.com/IProductCategory/AddNewProductCategoryResponse")]
        System.IAsyncResult BeginAddNewProductCategory(Galbemex.Dalveren.DalverenService.ProductCategory productCategoryInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.ProductCategory EndAddNewProductCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IProductCategory/UpdateProductCategory", ReplyAction="http://soap.dalveren.com/IProductCategory/UpdateProductCategoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IProductCategory/UpdateProductCategoryAuthenticationFail" +
            "ureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(NoPermissionException), Action="http://soap.dalveren.com/IProductCategory/UpdateProductCategoryNoPermissionException" +
            "Fault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/IProductCategory/UpdateProductCategoryGeneralFailure" +
            "ExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.ProductCategory UpdateProductCategory(Galbemex.Dalveren.DalverenService.ProductCategory productCategoryInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IProductCategory/UpdateProductCategory", ReplyAction="http://soap.dalveren.com/IProductCategory/UpdateProductCategoryResponse")]
        System.IAsyncResult BeginUpdateProductCategory(Galbemex.Dalveren.DalverenService.ProductCategory productCategoryInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.ProductCategory EndUpdateProductCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IProductCategory/DeleteProductCategory", ReplyAction="http://soap.dalveren.com/IProductCategory/DeleteProductCategoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(NoPermissionException), Action="http://soap.dalveren.com/IProductCategory/DeleteProductCategoryNoPermissionExceptionFa" +
            "ult", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/IProductCategory/DeleteProductCategoryGeneralFailureExcep" +
            "tionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IProductCategory/DeleteProductCategoryAuthenticatio" +
            "nFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(NotFoundException), Action="http://soap.dalveren.com/IProductCategory/DeleteProductCategoryNotFoundExceptionFa" +
            "ult", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        bool DeleteProductCategory(string productCategoryGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IProductCategory/DeleteProductCategory", ReplyAction="http://soap.dalveren.com/IProductCategory/DeleteProductCategoryResponse")]
        System.IAsyncResult BeginDeleteProductCategory(string productCategoryGUID, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteProductCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IProductCategory/GetProductCategoriesChangedSince", ReplyAction="http://soap.dalveren.com/IProductCategory/GetProductCategoriesChangedSinceRespo" +
            "nse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IProductCategory/GetProductCategoriesChangedSin" +
            "ceAuthenticationFailureExceptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/IProductCategory/GetProductCategoriesChangedSince" +
            "GeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.ProductCategory[] GetProductCategoriesChangedSince(System.DateTime startDateTime, int options);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IProductCategory/GetProductCategoriesChangedSince", ReplyAction="http://soap.dalveren.com/IProductCategory/GetProductCategoriesChangedSinceRespo" +
            "nse")]
        System.IAsyncResult BeginGetProductCategoriesChangedSince(System.DateTime startDateTime, int options, System.AsyncCallback callback, object asyncState);

        Galbemex.Dalveren.DalverenService.ProductCategory[] EndGetProductCategoriesChangedSince(System.IAsyncResult result);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://soap.dalveren.com/", ConfigurationName="DalverenService.IResource")]
    public interface IResource {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IResource/GetResourceByGUID", ReplyAction="http://soap.dalveren.com/IResource/GetResourceByGUIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IResource/GetResourceByGUIDAuthenticationFailureExcept" +
            "ionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(NotFoundException), Action="http://soap.dalveren.com/IResource/GetResourceByGUIDNotFoundExceptionFault", Name="NotFoundException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/IResource/GetResourceByGUIDGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Resource GetResourceByGUID(string resourceGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IResource/GetResourceByGUID", ReplyAction="http://soap.dalveren.com/IResource/GetResourceByGUIDResponse")]
        System.IAsyncResult BeginGetResourceByGUID(string resourceGUID, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Resource EndGetResourceByGUID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IResource/GetAllResources", ReplyAction="http://soap.dalveren.com/IResource/GetAllResourcesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/IResource/GetAllResourcesGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IResource/GetAllResourcesAuthenticationFailureExcep" +
            "tionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Resource[] GetAllResources();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IResource/GetAllResources", ReplyAction="http://soap.dalveren.com/IResource/GetAllResourcesResponse")]
        System.IAsyncResult BeginGetAllResources(System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Resource[] EndGetAllResources(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IResource/AddNewResource", ReplyAction="http://soap.dalveren.com/IResource/AddNewResourceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="http://soap.dalveren.com/IResource/AddNewResourceValidationExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IResource/AddNewResourceAuthenticationFailureExcepti" +
            "onFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(NoPermissionException), Action="http://soap.dalveren.com/IResource/AddNewResourceNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/IResource/AddNewResourceGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Resource AddNewResource(Galbemex.Dalveren.DalverenService.Resource resourceInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IResource/AddNewResource", ReplyAction="http://soap.dalveren.com/IResource/AddNewResourceResponse")]
        System.IAsyncResult BeginAddNewResource(Galbemex.Dalveren.DalverenService.Resource resourceInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Resource EndAddNewResource(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IResource/UpdateResource", ReplyAction="http://soap.dalveren.com/IResource/UpdateResourceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/IResource/UpdateResourceGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(NoPermissionException), Action="http://soap.dalveren.com/IResource/UpdateResourceNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="http://soap.dalveren.com/IResource/UpdateResourceValidationExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IResource/UpdateResourceAuthenticationFailureExcept" +
            "ionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        Galbemex.Dalveren.DalverenService.Resource UpdateResource(Galbemex.Dalveren.DalverenService.Resource resourceInfo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IResource/UpdateResource", ReplyAction="http://soap.dalveren.com/IResource/UpdateResourceResponse")]
        System.IAsyncResult BeginUpdateResource(Galbemex.Dalveren.DalverenService.Resource resourceInfo, System.AsyncCallback callback, object asyncState);
        
        Galbemex.Dalveren.DalverenService.Resource EndUpdateResource(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://soap.dalveren.com/IResource/DeleteResource", ReplyAction="http://soap.dalveren.com/IResource/DeleteResourceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(GeneralFailureException), Action="http://soap.dalveren.com/IResource/DeleteResourceGeneralFailureExceptionFault", Name="GeneralFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationFailureException), Action="http://soap.dalveren.com/IResource/DeleteResourceAuthenticationFailureExce" +
            "ptionFault", Name="AuthenticationFailureException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(NoPermissionException), Action="http://soap.dalveren.com/IResource/DeleteResourceNoPermissionExceptionFault", Name="NoPermissionException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action="http://soap.dalveren.com/IResource/DeleteResourceValidationExceptionFault", Name="ValidationException", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.API")]
        bool DeleteResource(string resourceGUID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://soap.dalveren.com/IResource/DeleteResource", ReplyAction="http://soap.dalveren.com/IResource/DeleteResourceResponse")]
        System.IAsyncResult BeginDeleteResource(string resourceGUID, System.AsyncCallback callback, object asyncState);

        bool EndDeleteResource(System.IAsyncResult result);
    }
}
