namespace Galbemex.AutoInvoice.MaventaService {
    public partial class MaventaApiPortClient : System.ServiceModel.ClientBase<MaventaApiPort>, MaventaApiPort {
        
        public void b2c_issuer_agreement_order_with_ocrAsync(ApiKeys api_keys, string signer_name, string signer_email, string ocr_account_number, string ocr_kid_length, string ocr_reference_position, object userState) {
            if ((this.onBeginb2c_issuer_agreement_order_with_ocrDelegate == null)) {
                this.onBeginb2c_issuer_agreement_order_with_ocrDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBeginb2c_issuer_agreement_order_with_ocr);
            }
            if ((this.onEndb2c_issuer_agreement_order_with_ocrDelegate == null)) {
                this.onEndb2c_issuer_agreement_order_with_ocrDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndb2c_issuer_agreement_order_with_ocr);
            }
            if ((this.onb2c_issuer_agreement_order_with_ocrCompletedDelegate == null)) {
                this.onb2c_issuer_agreement_order_with_ocrCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onb2c_issuer_agreement_order_with_ocrCompleted);
            }
            base.InvokeAsync(this.onBeginb2c_issuer_agreement_order_with_ocrDelegate, new object[] {
                        api_keys,
                        signer_name,
                        signer_email,
                        ocr_account_number,
                        ocr_kid_length,
                        ocr_reference_position}, this.onEndb2c_issuer_agreement_order_with_ocrDelegate, this.onb2c_issuer_agreement_order_with_ocrCompletedDelegate, userState);
        }
        
        public string open_finnish_bank_agreement(ApiKeys api_keys, string company_id, string contact_person_name, string activation_notify_email) {
            return base.Channel.open_finnish_bank_agreement(api_keys, company_id, contact_person_name, activation_notify_email);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginopen_finnish_bank_agreement(ApiKeys api_keys, string company_id, string contact_person_name, string activation_notify_email, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginopen_finnish_bank_agreement(api_keys, company_id, contact_person_name, activation_notify_email, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endopen_finnish_bank_agreement(System.IAsyncResult result) {
            return base.Channel.Endopen_finnish_bank_agreement(result);
        }
        
        private System.IAsyncResult OnBeginopen_finnish_bank_agreement(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string company_id = ((string)(inValues[1]));
            string contact_person_name = ((string)(inValues[2]));
            string activation_notify_email = ((string)(inValues[3]));
            return this.Beginopen_finnish_bank_agreement(api_keys, company_id, contact_person_name, activation_notify_email, callback, asyncState);
        }
        
        private object[] OnEndopen_finnish_bank_agreement(System.IAsyncResult result) {
            string retVal = this.Endopen_finnish_bank_agreement(result);
            return new object[] {
                    retVal};
        }
        
        private void Onopen_finnish_bank_agreementCompleted(object state) {
            if ((this.open_finnish_bank_agreementCompleted != null)) {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.open_finnish_bank_agreementCompleted(this, new open_finnish_bank_agreementCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void open_finnish_bank_agreementAsync(ApiKeys api_keys, string company_id, string contact_person_name, string activation_notify_email) {
            this.open_finnish_bank_agreementAsync(api_keys, company_id, contact_person_name, activation_notify_email, null);
        }
        
        public void open_finnish_bank_agreementAsync(ApiKeys api_keys, string company_id, string contact_person_name, string activation_notify_email, object userState) {
            if ((this.onBeginopen_finnish_bank_agreementDelegate == null)) {
                this.onBeginopen_finnish_bank_agreementDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBeginopen_finnish_bank_agreement);
            }
            if ((this.onEndopen_finnish_bank_agreementDelegate == null)) {
                this.onEndopen_finnish_bank_agreementDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndopen_finnish_bank_agreement);
            }
            if ((this.onopen_finnish_bank_agreementCompletedDelegate == null)) {
                this.onopen_finnish_bank_agreementCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onopen_finnish_bank_agreementCompleted);
            }
            base.InvokeAsync(this.onBeginopen_finnish_bank_agreementDelegate, new object[] {
                        api_keys,
                        company_id,
                        contact_person_name,
                        activation_notify_email}, this.onEndopen_finnish_bank_agreementDelegate, this.onopen_finnish_bank_agreementCompletedDelegate, userState);
        }
        
        public string token_login(ApiKeys api_keys, string service) {
            return base.Channel.token_login(api_keys, service);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begintoken_login(ApiKeys api_keys, string service, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begintoken_login(api_keys, service, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endtoken_login(System.IAsyncResult result) {
            return base.Channel.Endtoken_login(result);
        }
        
        private System.IAsyncResult OnBegintoken_login(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string service = ((string)(inValues[1]));
            return this.Begintoken_login(api_keys, service, callback, asyncState);
        }
        
        private object[] OnEndtoken_login(System.IAsyncResult result) {
            string retVal = this.Endtoken_login(result);
            return new object[] {
                    retVal};
        }
        
        private void Ontoken_loginCompleted(object state) {
            if ((this.token_loginCompleted != null)) {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.token_loginCompleted(this, new token_loginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void token_loginAsync(ApiKeys api_keys, string service) {
            this.token_loginAsync(api_keys, service, null);
        }
        
        public void token_loginAsync(ApiKeys api_keys, string service, object userState) {
            if ((this.onBegintoken_loginDelegate == null)) {
                this.onBegintoken_loginDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBegintoken_login);
            }
            if ((this.onEndtoken_loginDelegate == null)) {
                this.onEndtoken_loginDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndtoken_login);
            }
            if ((this.ontoken_loginCompletedDelegate == null)) {
                this.ontoken_loginCompletedDelegate = new System.Threading.SendOrPostCallback(this.Ontoken_loginCompleted);
            }
            base.InvokeAsync(this.onBegintoken_loginDelegate, new object[] {
                        api_keys,
                        service}, this.onEndtoken_loginDelegate, this.ontoken_loginCompletedDelegate, userState);
        }
        
        public PeppolLookupResponse peppol_lookup(ApiKeys api_keys, string country_code, string recipient_id, bool return_profiles) {
            return base.Channel.peppol_lookup(api_keys, country_code, recipient_id, return_profiles);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginpeppol_lookup(ApiKeys api_keys, string country_code, string recipient_id, bool return_profiles, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginpeppol_lookup(api_keys, country_code, recipient_id, return_profiles, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PeppolLookupResponse Endpeppol_lookup(System.IAsyncResult result) {
            return base.Channel.Endpeppol_lookup(result);
        }
        
        private System.IAsyncResult OnBeginpeppol_lookup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string country_code = ((string)(inValues[1]));
            string recipient_id = ((string)(inValues[2]));
            bool return_profiles = ((bool)(inValues[3]));
            return this.Beginpeppol_lookup(api_keys, country_code, recipient_id, return_profiles, callback, asyncState);
        }
        
        private object[] OnEndpeppol_lookup(System.IAsyncResult result) {
            PeppolLookupResponse retVal = this.Endpeppol_lookup(result);
            return new object[] {
                    retVal};
        }
        
        private void Onpeppol_lookupCompleted(object state) {
            if ((this.peppol_lookupCompleted != null)) {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.peppol_lookupCompleted(this, new peppol_lookupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void peppol_lookupAsync(ApiKeys api_keys, string country_code, string recipient_id, bool return_profiles) {
            this.peppol_lookupAsync(api_keys, country_code, recipient_id, return_profiles, null);
        }
        
        public void peppol_lookupAsync(ApiKeys api_keys, string country_code, string recipient_id, bool return_profiles, object userState) {
            if ((this.onBeginpeppol_lookupDelegate == null)) {
                this.onBeginpeppol_lookupDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBeginpeppol_lookup);
            }
            if ((this.onEndpeppol_lookupDelegate == null)) {
                this.onEndpeppol_lookupDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndpeppol_lookup);
            }
            if ((this.onpeppol_lookupCompletedDelegate == null)) {
                this.onpeppol_lookupCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onpeppol_lookupCompleted);
            }
            base.InvokeAsync(this.onBeginpeppol_lookupDelegate, new object[] {
                        api_keys,
                        country_code,
                        recipient_id,
                        return_profiles}, this.onEndpeppol_lookupDelegate, this.onpeppol_lookupCompletedDelegate, userState);
        }
        
        public SentInvoicesStatusResponse sent_invoices_status(ApiKeys api_keys, string[] invoice_ids) {
            return base.Channel.sent_invoices_status(api_keys, invoice_ids);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginsent_invoices_status(ApiKeys api_keys, string[] invoice_ids, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginsent_invoices_status(api_keys, invoice_ids, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SentInvoicesStatusResponse Endsent_invoices_status(System.IAsyncResult result) {
            return base.Channel.Endsent_invoices_status(result);
        }
        
        private System.IAsyncResult OnBeginsent_invoices_status(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string[] invoice_ids = ((string[])(inValues[1]));
            return this.Beginsent_invoices_status(api_keys, invoice_ids, callback, asyncState);
        }
        
        private object[] OnEndsent_invoices_status(System.IAsyncResult result) {
            SentInvoicesStatusResponse retVal = this.Endsent_invoices_status(result);
            return new object[] {
                    retVal};
        }
        
        private void Onsent_invoices_statusCompleted(object state) {
            if ((this.sent_invoices_statusCompleted != null)) {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.sent_invoices_statusCompleted(this, new sent_invoices_statusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void sent_invoices_statusAsync(ApiKeys api_keys, string[] invoice_ids) {
            this.sent_invoices_statusAsync(api_keys, invoice_ids, null);
        }
        
        public void sent_invoices_statusAsync(ApiKeys api_keys, string[] invoice_ids, object userState) {
            if ((this.onBeginsent_invoices_statusDelegate == null)) {
                this.onBeginsent_invoices_statusDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBeginsent_invoices_status);
            }
            if ((this.onEndsent_invoices_statusDelegate == null)) {
                this.onEndsent_invoices_statusDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndsent_invoices_status);
            }
            if ((this.onsent_invoices_statusCompletedDelegate == null)) {
                this.onsent_invoices_statusCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onsent_invoices_statusCompleted);
            }
            base.InvokeAsync(this.onBeginsent_invoices_statusDelegate, new object[] {
                        api_keys,
                        invoice_ids}, this.onEndsent_invoices_statusDelegate, this.onsent_invoices_statusCompletedDelegate, userState);
        }
        
        public string vipps_agreement_open(ApiKeys api_keys, VippsAgreementParams @params) {
            return base.Channel.vipps_agreement_open(api_keys, @params);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginvipps_agreement_open(ApiKeys api_keys, VippsAgreementParams @params, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginvipps_agreement_open(api_keys, @params, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endvipps_agreement_open(System.IAsyncResult result) {
            return base.Channel.Endvipps_agreement_open(result);
        }
        
        private System.IAsyncResult OnBeginvipps_agreement_open(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            VippsAgreementParams @params = ((VippsAgreementParams)(inValues[1]));
            return this.Beginvipps_agreement_open(api_keys, @params, callback, asyncState);
        }
        
        private object[] OnEndvipps_agreement_open(System.IAsyncResult result) {
            string retVal = this.Endvipps_agreement_open(result);
            return new object[] {
                    retVal};
        }
        
        private void Onvipps_agreement_openCompleted(object state) {
            if ((this.vipps_agreement_openCompleted != null)) {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.vipps_agreement_openCompleted(this, new vipps_agreement_openCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void vipps_agreement_openAsync(ApiKeys api_keys, VippsAgreementParams @params) {
            this.vipps_agreement_openAsync(api_keys, @params, null);
        }
        
        public void vipps_agreement_openAsync(ApiKeys api_keys, VippsAgreementParams @params, object userState) {
            if ((this.onBeginvipps_agreement_openDelegate == null)) {
                this.onBeginvipps_agreement_openDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBeginvipps_agreement_open);
            }
            if ((this.onEndvipps_agreement_openDelegate == null)) {
                this.onEndvipps_agreement_openDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndvipps_agreement_open);
            }
            if ((this.onvipps_agreement_openCompletedDelegate == null)) {
                this.onvipps_agreement_openCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onvipps_agreement_openCompleted);
            }
            base.InvokeAsync(this.onBeginvipps_agreement_openDelegate, new object[] {
                        api_keys,
                        @params}, this.onEndvipps_agreement_openDelegate, this.onvipps_agreement_openCompletedDelegate, userState);
        }
        
        public string invoice_reroute(ApiKeys api_keys, string route, string id, InvoiceRerouteParams @params) {
            return base.Channel.invoice_reroute(api_keys, route, id, @params);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begininvoice_reroute(ApiKeys api_keys, string route, string id, InvoiceRerouteParams @params, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begininvoice_reroute(api_keys, route, id, @params, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endinvoice_reroute(System.IAsyncResult result) {
            return base.Channel.Endinvoice_reroute(result);
        }
        
        private System.IAsyncResult OnBegininvoice_reroute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string route = ((string)(inValues[1]));
            string id = ((string)(inValues[2]));
            InvoiceRerouteParams @params = ((InvoiceRerouteParams)(inValues[3]));
            return this.Begininvoice_reroute(api_keys, route, id, @params, callback, asyncState);
        }
        
        private object[] OnEndinvoice_reroute(System.IAsyncResult result) {
            string retVal = this.Endinvoice_reroute(result);
            return new object[] {
                    retVal};
        }
        
        private void Oninvoice_rerouteCompleted(object state) {
            if ((this.invoice_rerouteCompleted != null)) {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.invoice_rerouteCompleted(this, new invoice_rerouteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void invoice_rerouteAsync(ApiKeys api_keys, string route, string id, InvoiceRerouteParams @params) {
            this.invoice_rerouteAsync(api_keys, route, id, @params, null);
        }
        
        public void invoice_rerouteAsync(ApiKeys api_keys, string route, string id, InvoiceRerouteParams @params, object userState) {
            if ((this.onBegininvoice_rerouteDelegate == null)) {
                this.onBegininvoice_rerouteDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBegininvoice_reroute);
            }
            if ((this.onEndinvoice_rerouteDelegate == null)) {
                this.onEndinvoice_rerouteDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndinvoice_reroute);
            }
            if ((this.oninvoice_rerouteCompletedDelegate == null)) {
                this.oninvoice_rerouteCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oninvoice_rerouteCompleted);
            }
            base.InvokeAsync(this.onBegininvoice_rerouteDelegate, new object[] {
                        api_keys,
                        route,
                        id,
                        @params}, this.onEndinvoice_rerouteDelegate, this.oninvoice_rerouteCompletedDelegate, userState);
        }
        
        public InvoiceListIdsStruct invoice_list_ids(ApiKeys api_keys, string direction, string timestamp_start, string timestamp_end, string options) {
            return base.Channel.invoice_list_ids(api_keys, direction, timestamp_start, timestamp_end, options);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begininvoice_list_ids(ApiKeys api_keys, string direction, string timestamp_start, string timestamp_end, string options, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begininvoice_list_ids(api_keys, direction, timestamp_start, timestamp_end, options, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public InvoiceListIdsStruct Endinvoice_list_ids(System.IAsyncResult result) {
            return base.Channel.Endinvoice_list_ids(result);
        }
        
        private System.IAsyncResult OnBegininvoice_list_ids(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string direction = ((string)(inValues[1]));
            string timestamp_start = ((string)(inValues[2]));
            string timestamp_end = ((string)(inValues[3]));
            string options = ((string)(inValues[4]));
            return this.Begininvoice_list_ids(api_keys, direction, timestamp_start, timestamp_end, options, callback, asyncState);
        }
        
        private object[] OnEndinvoice_list_ids(System.IAsyncResult result) {
            InvoiceListIdsStruct retVal = this.Endinvoice_list_ids(result);
            return new object[] {
                    retVal};
        }
        
        private void Oninvoice_list_idsCompleted(object state) {
            if ((this.invoice_list_idsCompleted != null)) {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.invoice_list_idsCompleted(this, new invoice_list_idsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void invoice_list_idsAsync(ApiKeys api_keys, string direction, string timestamp_start, string timestamp_end, string options) {
            this.invoice_list_idsAsync(api_keys, direction, timestamp_start, timestamp_end, options, null);
        }
        
        public void invoice_list_idsAsync(ApiKeys api_keys, string direction, string timestamp_start, string timestamp_end, string options, object userState) {
            if ((this.onBegininvoice_list_idsDelegate == null)) {
                this.onBegininvoice_list_idsDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBegininvoice_list_ids);
            }
            if ((this.onEndinvoice_list_idsDelegate == null)) {
                this.onEndinvoice_list_idsDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndinvoice_list_ids);
            }
            if ((this.oninvoice_list_idsCompletedDelegate == null)) {
                this.oninvoice_list_idsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oninvoice_list_idsCompleted);
            }
            base.InvokeAsync(this.onBegininvoice_list_idsDelegate, new object[] {
                        api_keys,
                        direction,
                        timestamp_start,
                        timestamp_end,
                        options}, this.onEndinvoice_list_idsDelegate, this.oninvoice_list_idsCompletedDelegate, userState);
        }
        
        public CompanyAuthStatusParamsOut company_auth_status(ApiKeys api_keys) {
            return base.Channel.company_auth_status(api_keys);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begincompany_auth_status(ApiKeys api_keys, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begincompany_auth_status(api_keys, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CompanyAuthStatusParamsOut Endcompany_auth_status(System.IAsyncResult result) {
            return base.Channel.Endcompany_auth_status(result);
        }
        
        private System.IAsyncResult OnBegincompany_auth_status(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            return this.Begincompany_auth_status(api_keys, callback, asyncState);
        }
        
        private object[] OnEndcompany_auth_status(System.IAsyncResult result) {
            CompanyAuthStatusParamsOut retVal = this.Endcompany_auth_status(result);
            return new object[] {
                    retVal};
        }
        
        private void Oncompany_auth_statusCompleted(object state) {
            if ((this.company_auth_statusCompleted != null)) {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.company_auth_statusCompleted(this, new company_auth_statusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void company_auth_statusAsync(ApiKeys api_keys) {
            this.company_auth_statusAsync(api_keys, null);
        }
        
        public void company_auth_statusAsync(ApiKeys api_keys, object userState) {
            if ((this.onBegincompany_auth_statusDelegate == null)) {
                this.onBegincompany_auth_statusDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBegincompany_auth_status);
            }
            if ((this.onEndcompany_auth_statusDelegate == null)) {
                this.onEndcompany_auth_statusDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndcompany_auth_status);
            }
            if ((this.oncompany_auth_statusCompletedDelegate == null)) {
                this.oncompany_auth_statusCompletedDelegate = new System.Threading.SendOrPostCallback(this.Oncompany_auth_statusCompleted);
            }
            base.InvokeAsync(this.onBegincompany_auth_statusDelegate, new object[] {
                        api_keys}, this.onEndcompany_auth_statusDelegate, this.oncompany_auth_statusCompletedDelegate, userState);
        }
        
        public string authorize_company(ApiKeys api_keys, string auth_email) {
            return base.Channel.authorize_company(api_keys, auth_email);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginauthorize_company(ApiKeys api_keys, string auth_email, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginauthorize_company(api_keys, auth_email, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endauthorize_company(System.IAsyncResult result) {
            return base.Channel.Endauthorize_company(result);
        }
        
        private System.IAsyncResult OnBeginauthorize_company(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string auth_email = ((string)(inValues[1]));
            return this.Beginauthorize_company(api_keys, auth_email, callback, asyncState);
        }
        
        private object[] OnEndauthorize_company(System.IAsyncResult result) {
            string retVal = this.Endauthorize_company(result);
            return new object[] {
                    retVal};
        }
        
        private void Onauthorize_companyCompleted(object state) {
            if ((this.authorize_companyCompleted != null)) {
                System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MaventaApiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.authorize_companyCompleted(this, new authorize_companyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void authorize_companyAsync(ApiKeys api_keys, string auth_email) {
            this.authorize_companyAsync(api_keys, auth_email, null);
        }
        
        public void authorize_companyAsync(ApiKeys api_keys, string auth_email, object userState) {
            if ((this.onBeginauthorize_companyDelegate == null)) {
                this.onBeginauthorize_companyDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.BeginOperationDelegate(this.OnBeginauthorize_company);
            }
            if ((this.onEndauthorize_companyDelegate == null)) {
                this.onEndauthorize_companyDelegate = new System.ServiceModel.ClientBase<MaventaApiPort>.EndOperationDelegate(this.OnEndauthorize_company);
            }
            if ((this.onauthorize_companyCompletedDelegate == null)) {
                this.onauthorize_companyCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onauthorize_companyCompleted);
            }
            base.InvokeAsync(this.onBeginauthorize_companyDelegate, new object[] {
                        api_keys,
                        auth_email}, this.onEndauthorize_companyDelegate, this.onauthorize_companyCompletedDelegate, userState);
        }
        
        public string authorize_companies(ApiKeys api_keys, string auth_email, string[] company_ids, string locale, string options) {
            return base.Channel.authorize_companies(api_keys, auth_email, company_ids, locale, options);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginauthorize_companies(ApiKeys api_keys, string auth_email, string[] company_ids, string locale, string options, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginauthorize_companies(api_keys, auth_email, company_ids, locale, options, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endauthorize_companies(System.IAsyncResult result) {
            return base.Channel.Endauthorize_companies(result);
        }
        
        private System.IAsyncResult OnBeginauthorize_companies(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ApiKeys api_keys = ((ApiKeys)(inValues[0]));
            string auth_email = ((string)(inValues[1]));
            string[] company_ids = ((string[])(inValues[2]));
            string locale = ((string)(inValues[3]));
            string options = ((string)(inValues[4]));
            return this.Beginauthorize_companies(api_keys, auth_email, company_ids, locale, options, callback, asyncState);
        }
        
        private object[] OnEndauthorize_companies(System.IAsyncResult result) {
            string retVal = this.Endauthorize_companies(result);
            return new object[] {
                    retVal};
        }
    }
}
