namespace Galbemex.AutoInvoice.MaventaService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MaventaApiPortClient : System.ServiceModel.ClientBase<MaventaApiPort>, MaventaApiPort {
        
        private BeginOperationDelegate onBegincollection_sendDelegate;
        private EndOperationDelegate onEndcollection_sendDelegate;
        private System.Threading.SendOrPostCallback oncollection_sendCompletedDelegate;
        private BeginOperationDelegate onBegininvoice_createDelegate;
        private EndOperationDelegate onEndinvoice_createDelegate;
        private System.Threading.SendOrPostCallback oninvoice_createCompletedDelegate;
        private BeginOperationDelegate onBeginserver_timeDelegate;
        private EndOperationDelegate onEndserver_timeDelegate;
        private System.Threading.SendOrPostCallback onserver_timeCompletedDelegate;
        private BeginOperationDelegate onBegininvoice_state_listDelegate;
        private EndOperationDelegate onEndinvoice_state_listDelegate;
        private System.Threading.SendOrPostCallback oninvoice_state_listCompletedDelegate;
        private BeginOperationDelegate onBegininvoice_list_between_datesDelegate;
        private EndOperationDelegate onEndinvoice_list_between_datesDelegate;
        private System.Threading.SendOrPostCallback oninvoice_list_between_datesCompletedDelegate;
        private BeginOperationDelegate onBegininvoice_list_inbound_between_datesDelegate;
        private EndOperationDelegate onEndinvoice_list_inbound_between_datesDelegate;
        private System.Threading.SendOrPostCallback oninvoice_list_inbound_between_datesCompletedDelegate;
        private BeginOperationDelegate onBegininbound_invoice_showDelegate;
        private EndOperationDelegate onEndinbound_invoice_showDelegate;
        private System.Threading.SendOrPostCallback oninbound_invoice_showCompletedDelegate;
        private BeginOperationDelegate onBeginget_invoice_image_as_formatDelegate;
        private EndOperationDelegate onEndget_invoice_image_as_formatDelegate;
        private System.Threading.SendOrPostCallback onget_invoice_image_as_formatCompletedDelegate;
        private BeginOperationDelegate onBegininvoice_confirmDelegate;
        private EndOperationDelegate onEndinvoice_confirmDelegate;
        private System.Threading.SendOrPostCallback oninvoice_confirmCompletedDelegate;
        private BeginOperationDelegate onBegininvoice_acceptDelegate;
        private EndOperationDelegate onEndinvoice_acceptDelegate;
        private System.Threading.SendOrPostCallback oninvoice_acceptCompletedDelegate;
        private BeginOperationDelegate onBegininvoice_declineDelegate;
        private EndOperationDelegate onEndinvoice_declineDelegate;
        private System.Threading.SendOrPostCallback oninvoice_declineCompletedDelegate;
        private BeginOperationDelegate onBegininvoice_disputeDelegate;
        private EndOperationDelegate onEndinvoice_disputeDelegate;
        private System.Threading.SendOrPostCallback oninvoice_disputeCompletedDelegate;
        private BeginOperationDelegate onBeginuser_deleteDelegate;
        private EndOperationDelegate onEnduser_deleteDelegate;
        private System.Threading.SendOrPostCallback onuser_deleteCompletedDelegate;
        private BeginOperationDelegate onBeginuser_listDelegate;
        private EndOperationDelegate onEnduser_listDelegate;
        private System.Threading.SendOrPostCallback onuser_listCompletedDelegate;
        private BeginOperationDelegate onBeginuser_showDelegate;
        private EndOperationDelegate onEnduser_showDelegate;
        private System.Threading.SendOrPostCallback onuser_showCompletedDelegate;
        private BeginOperationDelegate onBegincompany_invoice_receivingDelegate;
        private EndOperationDelegate onEndcompany_invoice_receivingDelegate;
        private System.Threading.SendOrPostCallback oncompany_invoice_receivingCompletedDelegate;
        private BeginOperationDelegate onBegincompany_listDelegate;
        private EndOperationDelegate onEndcompany_listDelegate;
        private System.Threading.SendOrPostCallback oncompany_listCompletedDelegate;
        private BeginOperationDelegate onBegincompany_showDelegate;
        private EndOperationDelegate onEndcompany_showDelegate;
        private System.Threading.SendOrPostCallback oncompany_showCompletedDelegate;
        private BeginOperationDelegate onBeginpostal_address_createDelegate;
        private EndOperationDelegate onEndpostal_address_createDelegate;
        private System.Threading.SendOrPostCallback onpostal_address_createCompletedDelegate;
        private BeginOperationDelegate onBeginpostal_address_updateDelegate;
        private EndOperationDelegate onEndpostal_address_updateDelegate;
        private System.Threading.SendOrPostCallback onpostal_address_updateCompletedDelegate;
        private BeginOperationDelegate onBeginpostal_address_deleteDelegate;
        private EndOperationDelegate onEndpostal_address_deleteDelegate;
        private System.Threading.SendOrPostCallback onpostal_address_deleteCompletedDelegate;
        private BeginOperationDelegate onBeginpostal_address_listDelegate;
        private EndOperationDelegate onEndpostal_address_listDelegate;
        private System.Threading.SendOrPostCallback onpostal_address_listCompletedDelegate;
        private BeginOperationDelegate onBeginpostal_address_showDelegate;
        private EndOperationDelegate onEndpostal_address_showDelegate;
        private System.Threading.SendOrPostCallback onpostal_address_showCompletedDelegate;
        private BeginOperationDelegate onBegininvoice_put_finvoiceDelegate;
        private EndOperationDelegate onEndinvoice_put_finvoiceDelegate;
        private System.Threading.SendOrPostCallback oninvoice_put_finvoiceCompletedDelegate;
        private BeginOperationDelegate onBegininvoice_put_fileDelegate;
        private EndOperationDelegate onEndinvoice_put_fileDelegate;
        private System.Threading.SendOrPostCallback oninvoice_put_fileCompletedDelegate;
        private BeginOperationDelegate onBeginhello_worldDelegate;
        private EndOperationDelegate onEndhello_worldDelegate;
        private System.Threading.SendOrPostCallback onhello_worldCompletedDelegate;
        private BeginOperationDelegate onBeginregisterDelegate;
        private EndOperationDelegate onEndregisterDelegate;
        private System.Threading.SendOrPostCallback onregisterCompletedDelegate;
        private BeginOperationDelegate onBeginregister_with_passwordDelegate;
        private EndOperationDelegate onEndregister_with_passwordDelegate;
        private System.Threading.SendOrPostCallback onregister_with_passwordCompletedDelegate;
        private BeginOperationDelegate onBeginregister_with_odp_company_idDelegate;
        private EndOperationDelegate onEndregister_with_odp_company_idDelegate;
        private System.Threading.SendOrPostCallback onregister_with_odp_company_idCompletedDelegate;
        private BeginOperationDelegate onBegininvoice_put_invoiceDelegate;
        private EndOperationDelegate onEndinvoice_put_invoiceDelegate;
        private System.Threading.SendOrPostCallback oninvoice_put_invoiceCompletedDelegate;
        private BeginOperationDelegate onBegininvoice_put_invoice_with_metadataDelegate;
        private EndOperationDelegate onEndinvoice_put_invoice_with_metadataDelegate;
        private System.Threading.SendOrPostCallback oninvoice_put_invoice_with_metadataCompletedDelegate;
        private BeginOperationDelegate onBeginenable_operatorDelegate;
        private EndOperationDelegate onEndenable_operatorDelegate;
        private System.Threading.SendOrPostCallback onenable_operatorCompletedDelegate;
        private BeginOperationDelegate onBeginlist_operatorsDelegate;
        private EndOperationDelegate onEndlist_operatorsDelegate;
        private System.Threading.SendOrPostCallback onlist_operatorsCompletedDelegate;
        private BeginOperationDelegate onBeginlist_schemesDelegate;
        private EndOperationDelegate onEndlist_schemesDelegate;
        private System.Threading.SendOrPostCallback onlist_schemesCompletedDelegate;
        private BeginOperationDelegate onBeginpartner_trx_listDelegate;
        private EndOperationDelegate onEndpartner_trx_listDelegate;
        private System.Threading.SendOrPostCallback onpartner_trx_listCompletedDelegate;
        private BeginOperationDelegate onBegincompany_settings_showDelegate;
        private EndOperationDelegate onEndcompany_settings_showDelegate;
        private System.Threading.SendOrPostCallback oncompany_settings_showCompletedDelegate;
        private BeginOperationDelegate onBegincompany_settings_updateDelegate;
        private EndOperationDelegate onEndcompany_settings_updateDelegate;
        private System.Threading.SendOrPostCallback oncompany_settings_updateCompletedDelegate;
        private BeginOperationDelegate onBeginupdate_logoDelegate;
        private EndOperationDelegate onEndupdate_logoDelegate;
        private System.Threading.SendOrPostCallback onupdate_logoCompletedDelegate;
        private BeginOperationDelegate onBeginremove_logoDelegate;
        private EndOperationDelegate onEndremove_logoDelegate;
        private System.Threading.SendOrPostCallback onremove_logoCompletedDelegate;
        private BeginOperationDelegate onBeginuser_createDelegate;
        private EndOperationDelegate onEnduser_createDelegate;
        private System.Threading.SendOrPostCallback onuser_createCompletedDelegate;
        private BeginOperationDelegate onBeginuser_create_eDelegate;
        private EndOperationDelegate onEnduser_create_eDelegate;
        private System.Threading.SendOrPostCallback onuser_create_eCompletedDelegate;
        private BeginOperationDelegate onBeginuser_updateDelegate;
        private EndOperationDelegate onEnduser_updateDelegate;
        private System.Threading.SendOrPostCallback onuser_updateCompletedDelegate;
        private BeginOperationDelegate onBeginuser_update_eDelegate;
        private EndOperationDelegate onEnduser_update_eDelegate;
        private System.Threading.SendOrPostCallback onuser_update_eCompletedDelegate;
        private BeginOperationDelegate onBegincompany_lookupDelegate;
        private EndOperationDelegate onEndcompany_lookupDelegate;
        private System.Threading.SendOrPostCallback oncompany_lookupCompletedDelegate;
        private BeginOperationDelegate onBegincompany_lookup_with_operatorDelegate;
        private EndOperationDelegate onEndcompany_lookup_with_operatorDelegate;
        private System.Threading.SendOrPostCallback oncompany_lookup_with_operatorCompletedDelegate;
        private BeginOperationDelegate onBeginget_invoice_idDelegate;
        private EndOperationDelegate onEndget_invoice_idDelegate;
        private System.Threading.SendOrPostCallback onget_invoice_idCompletedDelegate;
        private BeginOperationDelegate onBeginlist_vendor_actionsDelegate;
        private EndOperationDelegate onEndlist_vendor_actionsDelegate;
        private System.Threading.SendOrPostCallback onlist_vendor_actionsCompletedDelegate;
        private BeginOperationDelegate onBeginlist_vendor_inbound_invoicesDelegate;
        private EndOperationDelegate onEndlist_vendor_inbound_invoicesDelegate;
        private System.Threading.SendOrPostCallback onlist_vendor_inbound_invoicesCompletedDelegate;
        private BeginOperationDelegate onBeginlist_company_actionsDelegate;
        private EndOperationDelegate onEndlist_company_actionsDelegate;
        private System.Threading.SendOrPostCallback onlist_company_actionsCompletedDelegate;
        private BeginOperationDelegate onBegininvoice_showDelegate;
        private EndOperationDelegate onEndinvoice_showDelegate;
        private System.Threading.SendOrPostCallback oninvoice_showCompletedDelegate;
        private BeginOperationDelegate onBeginsedi_order_putDelegate;
        private EndOperationDelegate onEndsedi_order_putDelegate;
        private System.Threading.SendOrPostCallback onsedi_order_putCompletedDelegate;
        private BeginOperationDelegate onBeginsedi_order_show_inboundDelegate;
        private EndOperationDelegate onEndsedi_order_show_inboundDelegate;
        private System.Threading.SendOrPostCallback onsedi_order_show_inboundCompletedDelegate;
        private BeginOperationDelegate onBeginsedi_order_list_inboundDelegate;
        private EndOperationDelegate onEndsedi_order_list_inboundDelegate;
        private System.Threading.SendOrPostCallback onsedi_order_list_inboundCompletedDelegate;
        private BeginOperationDelegate onBegincompany_order_receivingDelegate;
        private EndOperationDelegate onEndcompany_order_receivingDelegate;
        private System.Threading.SendOrPostCallback oncompany_order_receivingCompletedDelegate;
        private BeginOperationDelegate onBegininvoice_show_original_xmlDelegate;
        private EndOperationDelegate onEndinvoice_show_original_xmlDelegate;
        private System.Threading.SendOrPostCallback oninvoice_show_original_xmlCompletedDelegate;
        private BeginOperationDelegate onBegininvoice_show_operator_fileDelegate;
        private EndOperationDelegate onEndinvoice_show_operator_fileDelegate;
        private System.Threading.SendOrPostCallback oninvoice_show_operator_fileCompletedDelegate;
        private BeginOperationDelegate onBeginscan_account_orderDelegate;
        private EndOperationDelegate onEndscan_account_orderDelegate;
        private System.Threading.SendOrPostCallback onscan_account_orderCompletedDelegate;
        private BeginOperationDelegate onBeginscan_account_showDelegate;
        private EndOperationDelegate onEndscan_account_showDelegate;
        private System.Threading.SendOrPostCallback onscan_account_showCompletedDelegate;
        private BeginOperationDelegate onBeginscan_account_disableDelegate;
        private EndOperationDelegate onEndscan_account_disableDelegate;
        private System.Threading.SendOrPostCallback onscan_account_disableCompletedDelegate;
        private BeginOperationDelegate onBeginconfigure_companyDelegate;
        private EndOperationDelegate onEndconfigure_companyDelegate;
        private System.Threading.SendOrPostCallback onconfigure_companyCompletedDelegate;
        private BeginOperationDelegate onBeginshow_company_configurationDelegate;
        private EndOperationDelegate onEndshow_company_configurationDelegate;
        private System.Threading.SendOrPostCallback onshow_company_configurationCompletedDelegate;
        private BeginOperationDelegate onBeginlink_vendor_api_keyDelegate;
        private EndOperationDelegate onEndlink_vendor_api_keyDelegate;
        private System.Threading.SendOrPostCallback onlink_vendor_api_keyCompletedDelegate;
        private BeginOperationDelegate onBeginunlink_vendor_api_keyDelegate;
        private EndOperationDelegate onEndunlink_vendor_api_keyDelegate;
        private System.Threading.SendOrPostCallback onunlink_vendor_api_keyCompletedDelegate;
        private BeginOperationDelegate onBeginget_consumer_linkDelegate;
        private EndOperationDelegate onEndget_consumer_linkDelegate;
        private System.Threading.SendOrPostCallback onget_consumer_linkCompletedDelegate;
        private BeginOperationDelegate onBeginconsumer_agreement_statusDelegate;
        private EndOperationDelegate onEndconsumer_agreement_statusDelegate;
        private System.Threading.SendOrPostCallback onconsumer_agreement_statusCompletedDelegate;
        private BeginOperationDelegate onBeginconsumer_agreements_queryDelegate;
        private EndOperationDelegate onEndconsumer_agreements_queryDelegate;
        private System.Threading.SendOrPostCallback onconsumer_agreements_queryCompletedDelegate;
        private BeginOperationDelegate onBeginvendor_consumer_agreements_queryDelegate;
        private EndOperationDelegate onEndvendor_consumer_agreements_queryDelegate;
        private System.Threading.SendOrPostCallback onvendor_consumer_agreements_queryCompletedDelegate;
        private BeginOperationDelegate onBeginregister_duetto_paymentDelegate;
        private EndOperationDelegate onEndregister_duetto_paymentDelegate;
        private System.Threading.SendOrPostCallback onregister_duetto_paymentCompletedDelegate;
        private BeginOperationDelegate onBeginb2c_issuer_agreement_orderDelegate;
        private EndOperationDelegate onEndb2c_issuer_agreement_orderDelegate;
        private System.Threading.SendOrPostCallback onb2c_issuer_agreement_orderCompletedDelegate;
        private BeginOperationDelegate onBeginb2c_issuer_agreement_order_with_ocrDelegate;
        private EndOperationDelegate onEndb2c_issuer_agreement_order_with_ocrDelegate;
        private System.Threading.SendOrPostCallback onb2c_issuer_agreement_order_with_ocrCompletedDelegate;
        private BeginOperationDelegate onBeginopen_finnish_bank_agreementDelegate;
        private EndOperationDelegate onEndopen_finnish_bank_agreementDelegate;
        private System.Threading.SendOrPostCallback onopen_finnish_bank_agreementCompletedDelegate;
        private BeginOperationDelegate onBegintoken_loginDelegate;
        private EndOperationDelegate onEndtoken_loginDelegate;
        private System.Threading.SendOrPostCallback ontoken_loginCompletedDelegate;
        private BeginOperationDelegate onBeginpeppol_lookupDelegate;
        private EndOperationDelegate onEndpeppol_lookupDelegate;
        private System.Threading.SendOrPostCallback onpeppol_lookupCompletedDelegate;
        private BeginOperationDelegate onBeginsent_invoices_statusDelegate;
        private EndOperationDelegate onEndsent_invoices_statusDelegate;
        private System.Threading.SendOrPostCallback onsent_invoices_statusCompletedDelegate;
        private BeginOperationDelegate onBeginvipps_agreement_openDelegate;
        private EndOperationDelegate onEndvipps_agreement_openDelegate;
        private System.Threading.SendOrPostCallback onvipps_agreement_openCompletedDelegate;
        private BeginOperationDelegate onBegininvoice_rerouteDelegate;
        private EndOperationDelegate onEndinvoice_rerouteDelegate;
        private System.Threading.SendOrPostCallback oninvoice_rerouteCompletedDelegate;
        private BeginOperationDelegate onBegininvoice_list_idsDelegate;
        private EndOperationDelegate onEndinvoice_list_idsDelegate;
        private System.Threading.SendOrPostCallback oninvoice_list_idsCompletedDelegate;
        private BeginOperationDelegate onBegincompany_auth_statusDelegate;
        private EndOperationDelegate onEndcompany_auth_statusDelegate;
        private System.Threading.SendOrPostCallback oncompany_auth_statusCompletedDelegate;
        private BeginOperationDelegate onBeginauthorize_companyDelegate;
        private EndOperationDelegate onEndauthorize_companyDelegate;
        private System.Threading.SendOrPostCallback onauthorize_companyCompletedDelegate;
        private BeginOperationDelegate onBeginauthorize_companiesDelegate;
        private EndOperationDelegate onEndauthorize_companiesDelegate;
        private System.Threading.SendOrPostCallback onauthorize_companiesCompletedDelegate;
        private BeginOperationDelegate onBegindisable_b2c_issuer_agreementDelegate;
        private EndOperationDelegate onEnddisable_b2c_issuer_agreementDelegate;
        private System.Threading.SendOrPostCallback ondisable_b2c_issuer_agreementCompletedDelegate;
        private BeginOperationDelegate onBegininvoice_downloadDelegate;
        private EndOperationDelegate onEndinvoice_downloadDelegate;
        private System.Threading.SendOrPostCallback oninvoice_downloadCompletedDelegate;
        private BeginOperationDelegate onBeginatg_mandate_listDelegate;
        private EndOperationDelegate onEndatg_mandate_listDelegate;
        private System.Threading.SendOrPostCallback onatg_mandate_listCompletedDelegate;
        private BeginOperationDelegate onBeginatg_agreement_configureDelegate;
        private EndOperationDelegate onEndatg_agreement_configureDelegate;
        private System.Threading.SendOrPostCallback onatg_agreement_configureCompletedDelegate;
        
        public MaventaApiPortClient() {
        }
        
        public MaventaApiPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MaventaApiPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MaventaApiPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MaventaApiPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<collection_sendCompletedEventArgs> collection_sendCompleted;
        
        public event System.EventHandler<invoice_createCompletedEventArgs> invoice_createCompleted;
        
        public event System.EventHandler<server_timeCompletedEventArgs> server_timeCompleted;
        
        public event System.EventHandler<invoice_state_listCompletedEventArgs> invoice_state_listCompleted;
        
        public event System.EventHandler<invoice_list_between_datesCompletedEventArgs> invoice_list_between_datesCompleted;
        
        public event System.EventHandler<invoice_list_inbound_between_datesCompletedEventArgs> invoice_list_inbound_between_datesCompleted;
        
        public event System.EventHandler<inbound_invoice_showCompletedEventArgs> inbound_invoice_showCompleted;
        
        public event System.EventHandler<get_invoice_image_as_formatCompletedEventArgs> get_invoice_image_as_formatCompleted;
        
        public event System.EventHandler<invoice_confirmCompletedEventArgs> invoice_confirmCompleted;
        
        public event System.EventHandler<invoice_acceptCompletedEventArgs> invoice_acceptCompleted;
        
        public event System.EventHandler<invoice_declineCompletedEventArgs> invoice_declineCompleted;
        
        public event System.EventHandler<invoice_disputeCompletedEventArgs> invoice_disputeCompleted;
        
        public event System.EventHandler<user_deleteCompletedEventArgs> user_deleteCompleted;
        
        public event System.EventHandler<user_listCompletedEventArgs> user_listCompleted;
        
        public event System.EventHandler<user_showCompletedEventArgs> user_showCompleted;
        
        public event System.EventHandler<company_invoice_receivingCompletedEventArgs> company_invoice_receivingCompleted;
    }
}
