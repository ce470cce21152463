namespace Galbemex.AutoInvoice.MaventaService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://secure.maventa.com/", ConfigurationName="MaventaService.MaventaApiPort")]
    public interface MaventaApiPort {

        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/collection_send", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        CollectionResponse[] collection_send(ApiKeys api_keys, string[] invoices, string collection_type);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/collection_send", ReplyAction="*")]
        System.IAsyncResult Begincollection_send(ApiKeys api_keys, string[] invoices, string collection_type, System.AsyncCallback callback, object asyncState);
        
        CollectionResponse[] Endcollection_send(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/invoice_create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        InvoiceStatus invoice_create(ApiKeys api_keys, InvoiceParamsInC invoice_params);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/invoice_create", ReplyAction="*")]
        System.IAsyncResult Begininvoice_create(ApiKeys api_keys, InvoiceParamsInC invoice_params, System.AsyncCallback callback, object asyncState);
        
        InvoiceStatus Endinvoice_create(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/server_time", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string server_time();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/server_time", ReplyAction="*")]
        System.IAsyncResult Beginserver_time(System.AsyncCallback callback, object asyncState);
        
        string Endserver_time(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/invoice_state_list", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        InvoiceState[] invoice_state_list(ApiKeys api_keys, string[] invoices);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/invoice_state_list", ReplyAction="*")]
        System.IAsyncResult Begininvoice_state_list(ApiKeys api_keys, string[] invoices, System.AsyncCallback callback, object asyncState);
        
        InvoiceState[] Endinvoice_state_list(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/invoice_list_between_dates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        InvoiceParamsOutC[] invoice_list_between_dates(ApiKeys api_keys, string timestamp_start, string timestamp_end, int all);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/invoice_list_between_dates", ReplyAction="*")]
        System.IAsyncResult Begininvoice_list_between_dates(ApiKeys api_keys, string timestamp_start, string timestamp_end, int all, System.AsyncCallback callback, object asyncState);
        
        InvoiceParamsOutC[] Endinvoice_list_between_dates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/invoice_list_inbound_between_dates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        InboundInvoiceParamsOutC[] invoice_list_inbound_between_dates(ApiKeys api_keys, string timestamp_start, string timestamp_end);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/invoice_list_inbound_between_dates", ReplyAction="*")]
        System.IAsyncResult Begininvoice_list_inbound_between_dates(ApiKeys api_keys, string timestamp_start, string timestamp_end, System.AsyncCallback callback, object asyncState);
        
        InboundInvoiceParamsOutC[] Endinvoice_list_inbound_between_dates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/inbound_invoice_show", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        InboundInvoiceParamsOutC inbound_invoice_show(ApiKeys api_keys, string id, bool include_files, string xmlformat);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/inbound_invoice_show", ReplyAction="*")]
        System.IAsyncResult Begininbound_invoice_show(ApiKeys api_keys, string id, bool include_files, string xmlformat, System.AsyncCallback callback, object asyncState);
        
        InboundInvoiceParamsOutC Endinbound_invoice_show(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/get_invoice_image_as_format", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        FileAttachment[] get_invoice_image_as_format(ApiKeys api_keys, string id, string image_format);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/get_invoice_image_as_format", ReplyAction="*")]
        System.IAsyncResult Beginget_invoice_image_as_format(ApiKeys api_keys, string id, string image_format, System.AsyncCallback callback, object asyncState);
        
        FileAttachment[] Endget_invoice_image_as_format(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/postal_address_update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string postal_address_update(ApiKeys api_keys, string id, PostalAddressParamsIn postal_address_params);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/postal_address_update", ReplyAction="*")]
        System.IAsyncResult Beginpostal_address_update(ApiKeys api_keys, string id, PostalAddressParamsIn postal_address_params, System.AsyncCallback callback, object asyncState);
        
        string Endpostal_address_update(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/postal_address_delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string postal_address_delete(ApiKeys api_keys, string id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/postal_address_delete", ReplyAction="*")]
        System.IAsyncResult Beginpostal_address_delete(ApiKeys api_keys, string id, System.AsyncCallback callback, object asyncState);
        
        string Endpostal_address_delete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/postal_address_list", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        PostalAddressParamsOut[] postal_address_list(ApiKeys api_keys);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/postal_address_list", ReplyAction="*")]
        System.IAsyncResult Beginpostal_address_list(ApiKeys api_keys, System.AsyncCallback callback, object asyncState);
        
        PostalAddressParamsOut[] Endpostal_address_list(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/postal_address_show", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        PostalAddressParamsOut postal_address_show(ApiKeys api_keys, string id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/postal_address_show", ReplyAction="*")]
        System.IAsyncResult Beginpostal_address_show(ApiKeys api_keys, string id, System.AsyncCallback callback, object asyncState);
        
        PostalAddressParamsOut Endpostal_address_show(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/invoice_put_finvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        InvoiceStatus invoice_put_finvoice(ApiKeys api_keys, FinvoiceTrx finvoice_in);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/invoice_put_finvoice", ReplyAction="*")]
        System.IAsyncResult Begininvoice_put_finvoice(ApiKeys api_keys, FinvoiceTrx finvoice_in, System.AsyncCallback callback, object asyncState);
        
        InvoiceStatus Endinvoice_put_finvoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/invoice_put_file", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        FileStatus[] invoice_put_file(ApiKeys api_keys, FileAttachment file_in);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/invoice_put_file", ReplyAction="*")]
        System.IAsyncResult Begininvoice_put_file(ApiKeys api_keys, FileAttachment file_in, System.AsyncCallback callback, object asyncState);
        
        FileStatus[] Endinvoice_put_file(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/hello_world", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string hello_world();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/hello_world", ReplyAction="*")]
        System.IAsyncResult Beginhello_world(System.AsyncCallback callback, object asyncState);
        
        string Endhello_world(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/register", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        RegistrationParamsOutD register(RegistrationParamsInD registration_params);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/register", ReplyAction="*")]
        System.IAsyncResult Beginregister(RegistrationParamsInD registration_params, System.AsyncCallback callback, object asyncState);
        
        RegistrationParamsOutD Endregister(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/register_with_password", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        RegistrationParamsOutD register_with_password(RegistrationParamsInD registration_params, string user_password);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/register_with_password", ReplyAction="*")]
        System.IAsyncResult Beginregister_with_password(RegistrationParamsInD registration_params, string user_password, System.AsyncCallback callback, object asyncState);
        
        RegistrationParamsOutD Endregister_with_password(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/register_with_odp_company_id", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        RegistrationParamsOutD register_with_odp_company_id(RegistrationParamsInD registration_params, int odp_company_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/register_with_odp_company_id", ReplyAction="*")]
        System.IAsyncResult Beginregister_with_odp_company_id(RegistrationParamsInD registration_params, int odp_company_id, System.AsyncCallback callback, object asyncState);
        
        RegistrationParamsOutD Endregister_with_odp_company_id(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/invoice_put_invoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        InvoiceStatus invoice_put_invoice(ApiKeys api_keys, FileAttachment file_in, string xmlformat);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/invoice_put_invoice", ReplyAction="*")]
        System.IAsyncResult Begininvoice_put_invoice(ApiKeys api_keys, FileAttachment file_in, string xmlformat, System.AsyncCallback callback, object asyncState);
        
        InvoiceStatus Endinvoice_put_invoice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/invoice_put_invoice_with_metadata", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        Galbemex.AutoInvoice.MaventaService.InvoiceStatus invoice_put_invoice_with_metadata(ApiKeys api_keys, FileAttachment file_in, string xmlformat, string metadata);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/invoice_put_invoice_with_metadata", ReplyAction="*")]
        System.IAsyncResult Begininvoice_put_invoice_with_metadata(ApiKeys api_keys, FileAttachment file_in, string xmlformat, string metadata, System.AsyncCallback callback, object asyncState);
        
        Galbemex.AutoInvoice.MaventaService.InvoiceStatus Endinvoice_put_invoice_with_metadata(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/enable_operator", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string enable_operator(ApiKeys api_keys, OperatorStruct operator_struct);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/enable_operator", ReplyAction="*")]
        System.IAsyncResult Beginenable_operator(ApiKeys api_keys, OperatorStruct operator_struct, System.AsyncCallback callback, object asyncState);
        
        string Endenable_operator(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/list_operators", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        OperatorInfo[] list_operators();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/list_operators", ReplyAction="*")]
        System.IAsyncResult Beginlist_operators(System.AsyncCallback callback, object asyncState);
        
        OperatorInfo[] Endlist_operators(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/list_schemes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        IssuingAgencyInfo[] list_schemes(string country);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/list_schemes", ReplyAction="*")]
        System.IAsyncResult Beginlist_schemes(string country, System.AsyncCallback callback, object asyncState);
        
        IssuingAgencyInfo[] Endlist_schemes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/partner_trx_list", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        Galbemex.AutoInvoice.MaventaService.TrxListResponseD partner_trx_list(ApiKeys api_keys, string date_start, string date_end, bool csv_file);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/partner_trx_list", ReplyAction="*")]
        System.IAsyncResult Beginpartner_trx_list(ApiKeys api_keys, string date_start, string date_end, bool csv_file, System.AsyncCallback callback, object asyncState);
        
        Galbemex.AutoInvoice.MaventaService.TrxListResponseD Endpartner_trx_list(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/company_settings_show", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        Galbemex.AutoInvoice.MaventaService.CompanySettingsParamsD company_settings_show(ApiKeys api_keys);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/company_settings_show", ReplyAction="*")]
        System.IAsyncResult Begincompany_settings_show(ApiKeys api_keys, System.AsyncCallback callback, object asyncState);
        
        Galbemex.AutoInvoice.MaventaService.CompanySettingsParamsD Endcompany_settings_show(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/company_settings_update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string company_settings_update(ApiKeys api_keys, CompanySettingsParamsD company_setting_params);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/company_settings_update", ReplyAction="*")]
        System.IAsyncResult Begincompany_settings_update(ApiKeys api_keys, CompanySettingsParamsD company_setting_params, System.AsyncCallback callback, object asyncState);
        
        string Endcompany_settings_update(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/update_logo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string update_logo(ApiKeys api_keys, CompanyLogoParams company_logo_params);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/update_logo", ReplyAction="*")]
        System.IAsyncResult Beginupdate_logo(ApiKeys api_keys, CompanyLogoParams company_logo_params, System.AsyncCallback callback, object asyncState);
        
        string Endupdate_logo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/remove_logo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string remove_logo(ApiKeys api_keys);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/remove_logo", ReplyAction="*")]
        System.IAsyncResult Beginremove_logo(ApiKeys api_keys, System.AsyncCallback callback, object asyncState);
        
        string Endremove_logo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/user_create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string user_create(ApiKeys api_keys, UserParamsInD user_params);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/user_create", ReplyAction="*")]
        System.IAsyncResult Beginuser_create(ApiKeys api_keys, UserParamsInD user_params, System.AsyncCallback callback, object asyncState);
        
        string Enduser_create(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/user_create_e", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string user_create_e(ApiKeys api_keys, UserParamsInE user_params);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/user_create_e", ReplyAction="*")]
        System.IAsyncResult Beginuser_create_e(ApiKeys api_keys, UserParamsInE user_params, System.AsyncCallback callback, object asyncState);
        
        string Enduser_create_e(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/user_update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string user_update(ApiKeys api_keys, string id, UserParamsInD user_params);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/user_update", ReplyAction="*")]
        System.IAsyncResult Beginuser_update(ApiKeys api_keys, string id, UserParamsInD user_params, System.AsyncCallback callback, object asyncState);
        
        string Enduser_update(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/user_update_e", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string user_update_e(ApiKeys api_keys, string id, UserParamsInE user_params);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/user_update_e", ReplyAction="*")]
        System.IAsyncResult Beginuser_update_e(ApiKeys api_keys, string id, UserParamsInE user_params, System.AsyncCallback callback, object asyncState);
        
        string Enduser_update_e(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/company_lookup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        CompanyLookupOutD[] company_lookup(ApiKeys api_keys, CompanyLookupParams company_lookup_params);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/company_lookup", ReplyAction="*")]
        System.IAsyncResult Begincompany_lookup(ApiKeys api_keys, CompanyLookupParams company_lookup_params, System.AsyncCallback callback, object asyncState);
        
        CompanyLookupOutD[] Endcompany_lookup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/company_lookup_with_operator", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        CompanyLookupOutExtended[] company_lookup_with_operator(ApiKeys api_keys, CompanyLookupParams company_lookup_params);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/company_lookup_with_operator", ReplyAction="*")]
        System.IAsyncResult Begincompany_lookup_with_operator(ApiKeys api_keys, CompanyLookupParams company_lookup_params, System.AsyncCallback callback, object asyncState);
        
        CompanyLookupOutExtended[] Endcompany_lookup_with_operator(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/get_invoice_id", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string get_invoice_id(ApiKeys api_keys, string invoice_number);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/get_invoice_id", ReplyAction="*")]
        System.IAsyncResult Beginget_invoice_id(ApiKeys api_keys, string invoice_number, System.AsyncCallback callback, object asyncState);
        
        string Endget_invoice_id(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/list_vendor_actions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        VendorActionOutput list_vendor_actions(ApiKeys api_keys, string timestamp);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/list_vendor_actions", ReplyAction="*")]
        System.IAsyncResult Beginlist_vendor_actions(ApiKeys api_keys, string timestamp, System.AsyncCallback callback, object asyncState);
        
        VendorActionOutput Endlist_vendor_actions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/list_vendor_inbound_invoices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        InboundInvoiceList list_vendor_inbound_invoices(ApiKeys api_keys, string timestamp_start, string timestamp_end);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/list_vendor_inbound_invoices", ReplyAction="*")]
        System.IAsyncResult Beginlist_vendor_inbound_invoices(ApiKeys api_keys, string timestamp_start, string timestamp_end, System.AsyncCallback callback, object asyncState);
        
        InboundInvoiceList Endlist_vendor_inbound_invoices(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/list_company_actions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        CompanyActionOutput list_company_actions(ApiKeys api_keys, string timestamp);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/list_company_actions", ReplyAction="*")]
        System.IAsyncResult Beginlist_company_actions(ApiKeys api_keys, string timestamp, System.AsyncCallback callback, object asyncState);
        
        CompanyActionOutput Endlist_company_actions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/invoice_show", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        InvoiceParamsOutD invoice_show(ApiKeys api_keys, string id, bool include_files, string xmlformat);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/invoice_show", ReplyAction="*")]
        System.IAsyncResult Begininvoice_show(ApiKeys api_keys, string id, bool include_files, string xmlformat, System.AsyncCallback callback, object asyncState);
        
        InvoiceParamsOutD Endinvoice_show(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/sedi_order_put", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        Galbemex.AutoInvoice.MaventaService.SediOrderStatus sedi_order_put(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, Galbemex.AutoInvoice.MaventaService.FileAttachment order_in);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/sedi_order_put", ReplyAction="*")]
        System.IAsyncResult Beginsedi_order_put(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, Galbemex.AutoInvoice.MaventaService.FileAttachment order_in, System.AsyncCallback callback, object asyncState);
        
        Galbemex.AutoInvoice.MaventaService.SediOrderStatus Endsedi_order_put(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/sedi_order_show_inbound", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        Galbemex.AutoInvoice.MaventaService.SediOrderFile sedi_order_show_inbound(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, string order_id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/sedi_order_show_inbound", ReplyAction="*")]
        System.IAsyncResult Beginsedi_order_show_inbound(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, string order_id, System.AsyncCallback callback, object asyncState);
        
        Galbemex.AutoInvoice.MaventaService.SediOrderFile Endsedi_order_show_inbound(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/sedi_order_list_inbound", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        Galbemex.AutoInvoice.MaventaService.SediOrderParamsOut[] sedi_order_list_inbound(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, string timestamp);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/sedi_order_list_inbound", ReplyAction="*")]
        System.IAsyncResult Beginsedi_order_list_inbound(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, string timestamp, System.AsyncCallback callback, object asyncState);
        
        Galbemex.AutoInvoice.MaventaService.SediOrderParamsOut[] Endsedi_order_list_inbound(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/company_order_receiving", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string company_order_receiving(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, bool receive);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/company_order_receiving", ReplyAction="*")]
        System.IAsyncResult Begincompany_order_receiving(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, bool receive, System.AsyncCallback callback, object asyncState);
        
        string Endcompany_order_receiving(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/invoice_show_original_xml", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        Galbemex.AutoInvoice.MaventaService.FileOut invoice_show_original_xml(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, string id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/invoice_show_original_xml", ReplyAction="*")]
        System.IAsyncResult Begininvoice_show_original_xml(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, string id, System.AsyncCallback callback, object asyncState);
        
        Galbemex.AutoInvoice.MaventaService.FileOut Endinvoice_show_original_xml(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/invoice_show_operator_file", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        Galbemex.AutoInvoice.MaventaService.FileOut invoice_show_operator_file(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, string id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/invoice_show_operator_file", ReplyAction="*")]
        System.IAsyncResult Begininvoice_show_operator_file(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, string id, System.AsyncCallback callback, object asyncState);
        
        Galbemex.AutoInvoice.MaventaService.FileOut Endinvoice_show_operator_file(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/scan_account_order", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        Galbemex.AutoInvoice.MaventaService.ScanAccountParamsOut scan_account_order(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, Galbemex.AutoInvoice.MaventaService.ScanAddress return_address);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/scan_account_order", ReplyAction="*")]
        System.IAsyncResult Beginscan_account_order(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, Galbemex.AutoInvoice.MaventaService.ScanAddress return_address, System.AsyncCallback callback, object asyncState);
        
        Galbemex.AutoInvoice.MaventaService.ScanAccountParamsOut Endscan_account_order(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/scan_account_show", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        Galbemex.AutoInvoice.MaventaService.ScanAccountParamsOut scan_account_show(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/scan_account_show", ReplyAction="*")]
        System.IAsyncResult Beginscan_account_show(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, System.AsyncCallback callback, object asyncState);
        
        Galbemex.AutoInvoice.MaventaService.ScanAccountParamsOut Endscan_account_show(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/scan_account_disable", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string scan_account_disable(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/scan_account_disable", ReplyAction="*")]
        System.IAsyncResult Beginscan_account_disable(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, System.AsyncCallback callback, object asyncState);
        
        string Endscan_account_disable(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/configure_company", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string configure_company(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, Galbemex.AutoInvoice.MaventaService.SettingValue[] settings);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/configure_company", ReplyAction="*")]
        System.IAsyncResult Beginconfigure_company(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, Galbemex.AutoInvoice.MaventaService.SettingValue[] settings, System.AsyncCallback callback, object asyncState);
        
        string Endconfigure_company(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/show_company_configuration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        Galbemex.AutoInvoice.MaventaService.SettingValuesOut show_company_configuration(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/show_company_configuration", ReplyAction="*")]
        System.IAsyncResult Beginshow_company_configuration(Galbemex.AutoInvoice.MaventaService.ApiKeys api_keys, System.AsyncCallback callback, object asyncState);
        
        SettingValuesOut Endshow_company_configuration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/link_vendor_api_key", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string link_vendor_api_key(ApiKeys api_keys);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/link_vendor_api_key", ReplyAction="*")]
        System.IAsyncResult Beginlink_vendor_api_key(ApiKeys api_keys, System.AsyncCallback callback, object asyncState);
        
        string Endlink_vendor_api_key(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/unlink_vendor_api_key", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string unlink_vendor_api_key(ApiKeys api_keys);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/unlink_vendor_api_key", ReplyAction="*")]
        System.IAsyncResult Beginunlink_vendor_api_key(ApiKeys api_keys, System.AsyncCallback callback, object asyncState);
        
        string Endunlink_vendor_api_key(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/get_consumer_link", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        ConsumerLinkResponse get_consumer_link(ApiKeys api_keys, ConsumerInfoIn consumer);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/get_consumer_link", ReplyAction="*")]
        System.IAsyncResult Beginget_consumer_link(ApiKeys api_keys, ConsumerInfoIn consumer, System.AsyncCallback callback, object asyncState);
        
        ConsumerLinkResponse Endget_consumer_link(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/consumer_agreement_status", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string consumer_agreement_status(ApiKeys api_keys, string reference_nr);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/consumer_agreement_status", ReplyAction="*")]
        System.IAsyncResult Beginconsumer_agreement_status(ApiKeys api_keys, string reference_nr, System.AsyncCallback callback, object asyncState);
        
        string Endconsumer_agreement_status(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/consumer_agreements_query", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        ConsumerAgreementQueryResponse consumer_agreements_query(ApiKeys api_keys, ConsumerAgreementQuery query);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/consumer_agreements_query", ReplyAction="*")]
        System.IAsyncResult Beginconsumer_agreements_query(ApiKeys api_keys, ConsumerAgreementQuery query, System.AsyncCallback callback, object asyncState);
        
        ConsumerAgreementQueryResponse Endconsumer_agreements_query(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/vendor_consumer_agreements_query", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        VendorConsumerAgreementQueryResponse vendor_consumer_agreements_query(ApiKeys api_keys, ConsumerAgreementQuery query);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/vendor_consumer_agreements_query", ReplyAction="*")]
        System.IAsyncResult Beginvendor_consumer_agreements_query(ApiKeys api_keys, ConsumerAgreementQuery query, System.AsyncCallback callback, object asyncState);
        
        VendorConsumerAgreementQueryResponse Endvendor_consumer_agreements_query(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/register_duetto_payment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string register_duetto_payment(ApiKeys api_keys, DuettoPaymentStruct duetto_payment_struct);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/register_duetto_payment", ReplyAction="*")]
        System.IAsyncResult Beginregister_duetto_payment(ApiKeys api_keys, DuettoPaymentStruct duetto_payment_struct, System.AsyncCallback callback, object asyncState);
        
        string Endregister_duetto_payment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/b2c_issuer_agreement_order", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string b2c_issuer_agreement_order(ApiKeys api_keys, string signer_name, string signer_email);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/b2c_issuer_agreement_order", ReplyAction="*")]
        System.IAsyncResult Beginb2c_issuer_agreement_order(ApiKeys api_keys, string signer_name, string signer_email, System.AsyncCallback callback, object asyncState);
        
        string Endb2c_issuer_agreement_order(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/b2c_issuer_agreement_order_with_ocr", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string b2c_issuer_agreement_order_with_ocr(ApiKeys api_keys, string signer_name, string signer_email, string ocr_account_number, string ocr_kid_length, string ocr_reference_position);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/b2c_issuer_agreement_order_with_ocr", ReplyAction="*")]
        System.IAsyncResult Beginb2c_issuer_agreement_order_with_ocr(ApiKeys api_keys, string signer_name, string signer_email, string ocr_account_number, string ocr_kid_length, string ocr_reference_position, System.AsyncCallback callback, object asyncState);
        
        string Endb2c_issuer_agreement_order_with_ocr(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/disable_b2c_issuer_agreement", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string disable_b2c_issuer_agreement(ApiKeys api_keys);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/disable_b2c_issuer_agreement", ReplyAction="*")]
        System.IAsyncResult Begindisable_b2c_issuer_agreement(ApiKeys api_keys, System.AsyncCallback callback, object asyncState);
        
        string Enddisable_b2c_issuer_agreement(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/invoice_download", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        InvoiceDownloadParams invoice_download(ApiKeys api_keys, string invoice_id, string[] xmlformat, bool include_metadata, InvoiceDownloadOption[] options);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/invoice_download", ReplyAction="*")]
        System.IAsyncResult Begininvoice_download(ApiKeys api_keys, string invoice_id, string[] xmlformat, bool include_metadata, InvoiceDownloadOption[] options, System.AsyncCallback callback, object asyncState);
        
        InvoiceDownloadParams Endinvoice_download(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/atg_mandate_list", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        AtgMandateListResponse atg_mandate_list(ApiKeys api_keys, string timestamp);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/atg_mandate_list", ReplyAction="*")]
        System.IAsyncResult Beginatg_mandate_list(ApiKeys api_keys, string timestamp, System.AsyncCallback callback, object asyncState);
        
        AtgMandateListResponse Endatg_mandate_list(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/atg_agreement_configure", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string atg_agreement_configure(ApiKeys api_keys, string account_number, int kid_length, string reference_position, string payment_type_position, string options);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/atg_agreement_configure", ReplyAction="*")]
        System.IAsyncResult Beginatg_agreement_configure(ApiKeys api_keys, string account_number, int kid_length, string reference_position, string payment_type_position, string options, System.AsyncCallback callback, object asyncState);
        
        string Endatg_agreement_configure(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/postal_address_create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string postal_address_create(ApiKeys api_keys, PostalAddressParamsIn postal_address_params);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/postal_address_create", ReplyAction="*")]
        System.IAsyncResult Beginpostal_address_create(ApiKeys api_keys, PostalAddressParamsIn postal_address_params, System.AsyncCallback callback, object asyncState);
        
        string Endpostal_address_create(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/open_finnish_bank_agreement", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string open_finnish_bank_agreement(ApiKeys api_keys, string company_id, string contact_person_name, string activation_notify_email);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/open_finnish_bank_agreement", ReplyAction="*")]
        System.IAsyncResult Beginopen_finnish_bank_agreement(ApiKeys api_keys, string company_id, string contact_person_name, string activation_notify_email, System.AsyncCallback callback, object asyncState);
        
        string Endopen_finnish_bank_agreement(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/token_login", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string token_login(ApiKeys api_keys, string service);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/token_login", ReplyAction="*")]
        System.IAsyncResult Begintoken_login(ApiKeys api_keys, string service, System.AsyncCallback callback, object asyncState);
        
        string Endtoken_login(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/peppol_lookup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        PeppolLookupResponse peppol_lookup(ApiKeys api_keys, string country_code, string recipient_id, bool return_profiles);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/peppol_lookup", ReplyAction="*")]
        System.IAsyncResult Beginpeppol_lookup(ApiKeys api_keys, string country_code, string recipient_id, bool return_profiles, System.AsyncCallback callback, object asyncState);
        
        PeppolLookupResponse Endpeppol_lookup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/sent_invoices_status", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SentInvoicesStatusResponse sent_invoices_status(ApiKeys api_keys, string[] invoice_ids);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/sent_invoices_status", ReplyAction="*")]
        System.IAsyncResult Beginsent_invoices_status(ApiKeys api_keys, string[] invoice_ids, System.AsyncCallback callback, object asyncState);
        
        SentInvoicesStatusResponse Endsent_invoices_status(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/vipps_agreement_open", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string vipps_agreement_open(ApiKeys api_keys, VippsAgreementParams @params);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/vipps_agreement_open", ReplyAction="*")]
        System.IAsyncResult Beginvipps_agreement_open(ApiKeys api_keys, VippsAgreementParams @params, System.AsyncCallback callback, object asyncState);
        
        string Endvipps_agreement_open(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/invoice_reroute", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string invoice_reroute(ApiKeys api_keys, string route, string id, InvoiceRerouteParams @params);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/invoice_reroute", ReplyAction="*")]
        System.IAsyncResult Begininvoice_reroute(ApiKeys api_keys, string route, string id, InvoiceRerouteParams @params, System.AsyncCallback callback, object asyncState);
        
        string Endinvoice_reroute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/invoice_list_ids", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        InvoiceListIdsStruct invoice_list_ids(ApiKeys api_keys, string direction, string timestamp_start, string timestamp_end, string options);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/invoice_list_ids", ReplyAction="*")]
        System.IAsyncResult Begininvoice_list_ids(ApiKeys api_keys, string direction, string timestamp_start, string timestamp_end, string options, System.AsyncCallback callback, object asyncState);
        
        InvoiceListIdsStruct Endinvoice_list_ids(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/company_auth_status", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        CompanyAuthStatusParamsOut company_auth_status(ApiKeys api_keys);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/company_auth_status", ReplyAction="*")]
        System.IAsyncResult Begincompany_auth_status(ApiKeys api_keys, System.AsyncCallback callback, object asyncState);
        
        CompanyAuthStatusParamsOut Endcompany_auth_status(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/authorize_company", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string authorize_company(ApiKeys api_keys, string auth_email);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/authorize_company", ReplyAction="*")]
        System.IAsyncResult Beginauthorize_company(ApiKeys api_keys, string auth_email, System.AsyncCallback callback, object asyncState);
        
        string Endauthorize_company(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://secure.maventa.com/authorize_companies", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string authorize_companies(ApiKeys api_keys, string auth_email, string[] company_ids, string locale, string options);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://secure.maventa.com/authorize_companies", ReplyAction="*")]
        System.IAsyncResult Beginauthorize_companies(ApiKeys api_keys, string auth_email, string[] company_ids, string locale, string options, System.AsyncCallback callback, object asyncState);
        
        string Endauthorize_companies(System.IAsyncResult result);
    }
}
