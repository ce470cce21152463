namespace Galbemex.Biv.StatusInformatieService
{
    using System;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class StatusinformatieService_V1_2Client : System.ServiceModel.ClientBase<Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2>, Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2 {
        
        private BeginOperationDelegate onBegingetBerichtsoortenDelegate;
        
        private EndOperationDelegate onEndgetBerichtsoortenDelegate;
        
        private System.Threading.SendOrPostCallback ongetBerichtsoortenCompletedDelegate;
        
        private BeginOperationDelegate onBegingetProcessenDelegate;
        
        private EndOperationDelegate onEndgetProcessenDelegate;
        
        private System.Threading.SendOrPostCallback ongetProcessenCompletedDelegate;
        
        private BeginOperationDelegate onBegingetStatussenProcesDelegate;
        
        private EndOperationDelegate onEndgetStatussenProcesDelegate;
        
        private System.Threading.SendOrPostCallback ongetStatussenProcesCompletedDelegate;
        
        private BeginOperationDelegate onBegingetNieuweStatussenProcesDelegate;
        
        private EndOperationDelegate onEndgetNieuweStatussenProcesDelegate;
        
        private System.Threading.SendOrPostCallback ongetNieuweStatussenProcesCompletedDelegate;
        
        private BeginOperationDelegate onBegingetNieuweStatussenDelegate;
        
        private EndOperationDelegate onEndgetNieuweStatussenDelegate;
        
        private System.Threading.SendOrPostCallback ongetNieuweStatussenCompletedDelegate;
        
        public StatusinformatieService_V1_2Client() {
        }
        
        public StatusinformatieService_V1_2Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public StatusinformatieService_V1_2Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StatusinformatieService_V1_2Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StatusinformatieService_V1_2Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<getBerichtsoortenCompletedEventArgs> getBerichtsoortenCompleted;

        public event System.EventHandler<getProcessenCompletedEventArgs> getProcessenCompleted;

        public event System.EventHandler<getStatussenProcesCompletedEventArgs> getStatussenProcesCompleted;

        public event System.EventHandler<getNieuweStatussenProcesCompletedEventArgs> getNieuweStatussenProcesCompleted;

        public event System.EventHandler<getNieuweStatussenCompletedEventArgs> getNieuweStatussenCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Biv.StatusInformatieService.getBerichtsoortenResponse1 Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2.getBerichtsoorten(Galbemex.Biv.StatusInformatieService.getBerichtsoortenRequest1 request) {
            return base.Channel.getBerichtsoorten(request);
        }
        
        public Galbemex.Biv.StatusInformatieService.getBerichtsoortenResponse getBerichtsoorten(Galbemex.Biv.StatusInformatieService.getBerichtsoortenRequest getBerichtsoortenRequest) {
            Galbemex.Biv.StatusInformatieService.getBerichtsoortenRequest1 inValue = new Galbemex.Biv.StatusInformatieService.getBerichtsoortenRequest1();
            inValue.getBerichtsoortenRequest = getBerichtsoortenRequest;
            Galbemex.Biv.StatusInformatieService.getBerichtsoortenResponse1 retVal = ((Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2)(this)).getBerichtsoorten(inValue);
            return retVal.getBerichtsoortenResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2.BegingetBerichtsoorten(Galbemex.Biv.StatusInformatieService.getBerichtsoortenRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetBerichtsoorten(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetBerichtsoorten(Galbemex.Biv.StatusInformatieService.getBerichtsoortenRequest getBerichtsoortenRequest, System.AsyncCallback callback, object asyncState) {
            Galbemex.Biv.StatusInformatieService.getBerichtsoortenRequest1 inValue = new Galbemex.Biv.StatusInformatieService.getBerichtsoortenRequest1();
            inValue.getBerichtsoortenRequest = getBerichtsoortenRequest;
            return ((Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2)(this)).BegingetBerichtsoorten(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Biv.StatusInformatieService.getBerichtsoortenResponse1 Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2.EndgetBerichtsoorten(System.IAsyncResult result) {
            return base.Channel.EndgetBerichtsoorten(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Biv.StatusInformatieService.getBerichtsoortenResponse EndgetBerichtsoorten(System.IAsyncResult result) {
            Galbemex.Biv.StatusInformatieService.getBerichtsoortenResponse1 retVal = ((Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2)(this)).EndgetBerichtsoorten(result);
            return retVal.getBerichtsoortenResponse;
        }
        
        private System.IAsyncResult OnBegingetBerichtsoorten(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Galbemex.Biv.StatusInformatieService.getBerichtsoortenRequest getBerichtsoortenRequest = ((Galbemex.Biv.StatusInformatieService.getBerichtsoortenRequest)(inValues[0]));
            return this.BegingetBerichtsoorten(getBerichtsoortenRequest, callback, asyncState);
        }
        
        private object[] OnEndgetBerichtsoorten(System.IAsyncResult result) {
            Galbemex.Biv.StatusInformatieService.getBerichtsoortenResponse retVal = this.EndgetBerichtsoorten(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetBerichtsoortenCompleted(object state) {
            if ((this.getBerichtsoortenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getBerichtsoortenCompleted(this, new getBerichtsoortenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getBerichtsoortenAsync(Galbemex.Biv.StatusInformatieService.getBerichtsoortenRequest getBerichtsoortenRequest) {
            this.getBerichtsoortenAsync(getBerichtsoortenRequest, null);
        }
        
        public void getBerichtsoortenAsync(Galbemex.Biv.StatusInformatieService.getBerichtsoortenRequest getBerichtsoortenRequest, object userState) {
            if ((this.onBegingetBerichtsoortenDelegate == null)) {
                this.onBegingetBerichtsoortenDelegate = new BeginOperationDelegate(this.OnBegingetBerichtsoorten);
            }
            if ((this.onEndgetBerichtsoortenDelegate == null)) {
                this.onEndgetBerichtsoortenDelegate = new EndOperationDelegate(this.OnEndgetBerichtsoorten);
            }
            if ((this.ongetBerichtsoortenCompletedDelegate == null)) {
                this.ongetBerichtsoortenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetBerichtsoortenCompleted);
            }
            base.InvokeAsync(this.onBegingetBerichtsoortenDelegate, new object[] {
                        getBerichtsoortenRequest}, this.onEndgetBerichtsoortenDelegate, this.ongetBerichtsoortenCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Biv.StatusInformatieService.getProcessenResponse1 Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2.getProcessen(Galbemex.Biv.StatusInformatieService.getProcessenRequest1 request) {
            return base.Channel.getProcessen(request);
        }
        
        public Galbemex.Biv.StatusInformatieService.getProcessenResponse getProcessen(Galbemex.Biv.StatusInformatieService.getProcessenRequest getProcessenRequest) {
            Galbemex.Biv.StatusInformatieService.getProcessenRequest1 inValue = new Galbemex.Biv.StatusInformatieService.getProcessenRequest1();
            inValue.getProcessenRequest = getProcessenRequest;
            Galbemex.Biv.StatusInformatieService.getProcessenResponse1 retVal = ((Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2)(this)).getProcessen(inValue);
            return retVal.getProcessenResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2.BegingetProcessen(Galbemex.Biv.StatusInformatieService.getProcessenRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetProcessen(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetProcessen(Galbemex.Biv.StatusInformatieService.getProcessenRequest getProcessenRequest, System.AsyncCallback callback, object asyncState) {
            Galbemex.Biv.StatusInformatieService.getProcessenRequest1 inValue = new Galbemex.Biv.StatusInformatieService.getProcessenRequest1();
            inValue.getProcessenRequest = getProcessenRequest;
            return ((Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2)(this)).BegingetProcessen(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Biv.StatusInformatieService.getProcessenResponse1 Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2.EndgetProcessen(System.IAsyncResult result) {
            return base.Channel.EndgetProcessen(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Biv.StatusInformatieService.getProcessenResponse EndgetProcessen(System.IAsyncResult result) {
            Galbemex.Biv.StatusInformatieService.getProcessenResponse1 retVal = ((Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2)(this)).EndgetProcessen(result);
            return retVal.getProcessenResponse;
        }
        
        private System.IAsyncResult OnBegingetProcessen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Galbemex.Biv.StatusInformatieService.getProcessenRequest getProcessenRequest = ((Galbemex.Biv.StatusInformatieService.getProcessenRequest)(inValues[0]));
            return this.BegingetProcessen(getProcessenRequest, callback, asyncState);
        }
        
        private object[] OnEndgetProcessen(System.IAsyncResult result) {
            Galbemex.Biv.StatusInformatieService.getProcessenResponse retVal = this.EndgetProcessen(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetProcessenCompleted(object state) {
            if ((this.getProcessenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getProcessenCompleted(this, new getProcessenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getProcessenAsync(Galbemex.Biv.StatusInformatieService.getProcessenRequest getProcessenRequest) {
            this.getProcessenAsync(getProcessenRequest, null);
        }
        
        public void getProcessenAsync(Galbemex.Biv.StatusInformatieService.getProcessenRequest getProcessenRequest, object userState) {
            if ((this.onBegingetProcessenDelegate == null)) {
                this.onBegingetProcessenDelegate = new BeginOperationDelegate(this.OnBegingetProcessen);
            }
            if ((this.onEndgetProcessenDelegate == null)) {
                this.onEndgetProcessenDelegate = new EndOperationDelegate(this.OnEndgetProcessen);
            }
            if ((this.ongetProcessenCompletedDelegate == null)) {
                this.ongetProcessenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetProcessenCompleted);
            }
            base.InvokeAsync(this.onBegingetProcessenDelegate, new object[] {
                        getProcessenRequest}, this.onEndgetProcessenDelegate, this.ongetProcessenCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Biv.StatusInformatieService.getStatussenProcesResponse1 Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2.getStatussenProces(Galbemex.Biv.StatusInformatieService.getStatussenProcesRequest1 request) {
            return base.Channel.getStatussenProces(request);
        }
        
        public Galbemex.Biv.StatusInformatieService.getStatussenProcesResponse getStatussenProces(Galbemex.Biv.StatusInformatieService.getStatussenProcesRequest getStatussenProcesRequest) {
            Galbemex.Biv.StatusInformatieService.getStatussenProcesRequest1 inValue = new Galbemex.Biv.StatusInformatieService.getStatussenProcesRequest1();
            inValue.getStatussenProcesRequest = getStatussenProcesRequest;
            Galbemex.Biv.StatusInformatieService.getStatussenProcesResponse1 retVal = ((Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2)(this)).getStatussenProces(inValue);
            return retVal.getStatussenProcesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2.BegingetStatussenProces(Galbemex.Biv.StatusInformatieService.getStatussenProcesRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetStatussenProces(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetStatussenProces(Galbemex.Biv.StatusInformatieService.getStatussenProcesRequest getStatussenProcesRequest, System.AsyncCallback callback, object asyncState) {
            Galbemex.Biv.StatusInformatieService.getStatussenProcesRequest1 inValue = new Galbemex.Biv.StatusInformatieService.getStatussenProcesRequest1();
            inValue.getStatussenProcesRequest = getStatussenProcesRequest;
            return ((Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2)(this)).BegingetStatussenProces(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Biv.StatusInformatieService.getStatussenProcesResponse1 Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2.EndgetStatussenProces(System.IAsyncResult result) {
            return base.Channel.EndgetStatussenProces(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Biv.StatusInformatieService.getStatussenProcesResponse EndgetStatussenProces(System.IAsyncResult result) {
            Galbemex.Biv.StatusInformatieService.getStatussenProcesResponse1 retVal = ((Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2)(this)).EndgetStatussenProces(result);
            return retVal.getStatussenProcesResponse;
        }
        
        private System.IAsyncResult OnBegingetStatussenProces(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Galbemex.Biv.StatusInformatieService.getStatussenProcesRequest getStatussenProcesRequest = ((Galbemex.Biv.StatusInformatieService.getStatussenProcesRequest)(inValues[0]));
            return this.BegingetStatussenProces(getStatussenProcesRequest, callback, asyncState);
        }
        
        private object[] OnEndgetStatussenProces(System.IAsyncResult result) {
            Galbemex.Biv.StatusInformatieService.getStatussenProcesResponse retVal = this.EndgetStatussenProces(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetStatussenProcesCompleted(object state) {
            if ((this.getStatussenProcesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getStatussenProcesCompleted(this, new getStatussenProcesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getStatussenProcesAsync(Galbemex.Biv.StatusInformatieService.getStatussenProcesRequest getStatussenProcesRequest) {
            this.getStatussenProcesAsync(getStatussenProcesRequest, null);
        }
        
        public void getStatussenProcesAsync(Galbemex.Biv.StatusInformatieService.getStatussenProcesRequest getStatussenProcesRequest, object userState) {
            if ((this.onBegingetStatussenProcesDelegate == null)) {
                this.onBegingetStatussenProcesDelegate = new BeginOperationDelegate(this.OnBegingetStatussenProces);
            }
            if ((this.onEndgetStatussenProcesDelegate == null)) {
                this.onEndgetStatussenProcesDelegate = new EndOperationDelegate(this.OnEndgetStatussenProces);
            }
            if ((this.ongetStatussenProcesCompletedDelegate == null)) {
                this.ongetStatussenProcesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetStatussenProcesCompleted);
            }
            base.InvokeAsync(this.onBegingetStatussenProcesDelegate, new object[] {
                        getStatussenProcesRequest}, this.onEndgetStatussenProcesDelegate, this.ongetStatussenProcesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Biv.StatusInformatieService.getNieuweStatussenProcesResponse1 Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2.getNieuweStatussenProces(Galbemex.Biv.StatusInformatieService.getNieuweStatussenProcesRequest1 request) {
            return base.Channel.getNieuweStatussenProces(request);
        }
        
        public Galbemex.Biv.StatusInformatieService.getNieuweStatussenProcesResponse getNieuweStatussenProces(Galbemex.Biv.StatusInformatieService.getNieuweStatussenProcesRequest getNieuweStatussenProcesRequest) {
            Galbemex.Biv.StatusInformatieService.getNieuweStatussenProcesRequest1 inValue = new Galbemex.Biv.StatusInformatieService.getNieuweStatussenProcesRequest1();
            inValue.getNieuweStatussenProcesRequest = getNieuweStatussenProcesRequest;
            Galbemex.Biv.StatusInformatieService.getNieuweStatussenProcesResponse1 retVal = ((Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2)(this)).getNieuweStatussenProces(inValue);
            return retVal.getNieuweStatussenProcesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2.BegingetNieuweStatussenProces(Galbemex.Biv.StatusInformatieService.getNieuweStatussenProcesRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetNieuweStatussenProces(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetNieuweStatussenProces(Galbemex.Biv.StatusInformatieService.getNieuweStatussenProcesRequest getNieuweStatussenProcesRequest, System.AsyncCallback callback, object asyncState) {
            Galbemex.Biv.StatusInformatieService.getNieuweStatussenProcesRequest1 inValue = new Galbemex.Biv.StatusInformatieService.getNieuweStatussenProcesRequest1();
            inValue.getNieuweStatussenProcesRequest = getNieuweStatussenProcesRequest;
            return ((Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2)(this)).BegingetNieuweStatussenProces(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Biv.StatusInformatieService.getNieuweStatussenProcesResponse1 Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2.EndgetNieuweStatussenProces(System.IAsyncResult result) {
            return base.Channel.EndgetNieuweStatussenProces(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Biv.StatusInformatieService.getNieuweStatussenProcesResponse EndgetNieuweStatussenProces(System.IAsyncResult result) {
            Galbemex.Biv.StatusInformatieService.getNieuweStatussenProcesResponse1 retVal = ((Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2)(this)).EndgetNieuweStatussenProces(result);
            return retVal.getNieuweStatussenProcesResponse;
        }
        
        private System.IAsyncResult OnBegingetNieuweStatussenProces(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Galbemex.Biv.StatusInformatieService.getNieuweStatussenProcesRequest getNieuweStatussenProcesRequest = ((Galbemex.Biv.StatusInformatieService.getNieuweStatussenProcesRequest)(inValues[0]));
            return this.BegingetNieuweStatussenProces(getNieuweStatussenProcesRequest, callback, asyncState);
        }
        
        private object[] OnEndgetNieuweStatussenProces(System.IAsyncResult result) {
            Galbemex.Biv.StatusInformatieService.getNieuweStatussenProcesResponse retVal = this.EndgetNieuweStatussenProces(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetNieuweStatussenProcesCompleted(object state) {
            if ((this.getNieuweStatussenProcesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getNieuweStatussenProcesCompleted(this, new getNieuweStatussenProcesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getNieuweStatussenProcesAsync(Galbemex.Biv.StatusInformatieService.getNieuweStatussenProcesRequest getNieuweStatussenProcesRequest) {
            this.getNieuweStatussenProcesAsync(getNieuweStatussenProcesRequest, null);
        }
        
        public void getNieuweStatussenProcesAsync(Galbemex.Biv.StatusInformatieService.getNieuweStatussenProcesRequest getNieuweStatussenProcesRequest, object userState) {
            if ((this.onBegingetNieuweStatussenProcesDelegate == null)) {
                this.onBegingetNieuweStatussenProcesDelegate = new BeginOperationDelegate(this.OnBegingetNieuweStatussenProces);
            }
            if ((this.onEndgetNieuweStatussenProcesDelegate == null)) {
                this.onEndgetNieuweStatussenProcesDelegate = new EndOperationDelegate(this.OnEndgetNieuweStatussenProces);
            }
            if ((this.ongetNieuweStatussenProcesCompletedDelegate == null)) {
                this.ongetNieuweStatussenProcesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetNieuweStatussenProcesCompleted);
            }
            base.InvokeAsync(this.onBegingetNieuweStatussenProcesDelegate, new object[] {
                        getNieuweStatussenProcesRequest}, this.onEndgetNieuweStatussenProcesDelegate, this.ongetNieuweStatussenProcesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Biv.StatusInformatieService.getNieuweStatussenResponse1 Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2.getNieuweStatussen(Galbemex.Biv.StatusInformatieService.getNieuweStatussenRequest1 request) {
            return base.Channel.getNieuweStatussen(request);
        }
        
        public Galbemex.Biv.StatusInformatieService.getNieuweStatussenResponse getNieuweStatussen(Galbemex.Biv.StatusInformatieService.getNieuweStatussenRequest getNieuweStatussenRequest) {
            Galbemex.Biv.StatusInformatieService.getNieuweStatussenRequest1 inValue = new Galbemex.Biv.StatusInformatieService.getNieuweStatussenRequest1();
            inValue.getNieuweStatussenRequest = getNieuweStatussenRequest;
            Galbemex.Biv.StatusInformatieService.getNieuweStatussenResponse1 retVal = ((Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2)(this)).getNieuweStatussen(inValue);
            return retVal.getNieuweStatussenResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2.BegingetNieuweStatussen(Galbemex.Biv.StatusInformatieService.getNieuweStatussenRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetNieuweStatussen(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetNieuweStatussen(Galbemex.Biv.StatusInformatieService.getNieuweStatussenRequest getNieuweStatussenRequest, System.AsyncCallback callback, object asyncState) {
            Galbemex.Biv.StatusInformatieService.getNieuweStatussenRequest1 inValue = new Galbemex.Biv.StatusInformatieService.getNieuweStatussenRequest1();
            inValue.getNieuweStatussenRequest = getNieuweStatussenRequest;
            return ((Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2)(this)).BegingetNieuweStatussen(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Galbemex.Biv.StatusInformatieService.getNieuweStatussenResponse1 Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2.EndgetNieuweStatussen(System.IAsyncResult result) {
            return base.Channel.EndgetNieuweStatussen(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Biv.StatusInformatieService.getNieuweStatussenResponse EndgetNieuweStatussen(System.IAsyncResult result) {
            Galbemex.Biv.StatusInformatieService.getNieuweStatussenResponse1 retVal = ((Galbemex.Biv.StatusInformatieService.StatusinformatieService_V1_2)(this)).EndgetNieuweStatussen(result);
            return retVal.getNieuweStatussenResponse;
        }
        
        private System.IAsyncResult OnBegingetNieuweStatussen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Galbemex.Biv.StatusInformatieService.getNieuweStatussenRequest getNieuweStatussenRequest = ((Galbemex.Biv.StatusInformatieService.getNieuweStatussenRequest)(inValues[0]));
            return this.BegingetNieuweStatussen(getNieuweStatussenRequest, callback, asyncState);
        }
        
        private object[] OnEndgetNieuweStatussen(System.IAsyncResult result) {
            Galbemex.Biv.StatusInformatieService.getNieuweStatussenResponse retVal = this.EndgetNieuweStatussen(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetNieuweStatussenCompleted(object state) {
            if ((this.getNieuweStatussenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getNieuweStatussenCompleted(this, new getNieuweStatussenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getNieuweStatussenAsync(Galbemex.Biv.StatusInformatieService.getNieuweStatussenRequest getNieuweStatussenRequest) {
            this.getNieuweStatussenAsync(getNieuweStatussenRequest, null);
        }
        
        public void getNieuweStatussenAsync(Galbemex.Biv.StatusInformatieService.getNieuweStatussenRequest getNieuweStatussenRequest, object userState) {
            if ((this.onBegingetNieuweStatussenDelegate == null)) {
                this.onBegingetNieuweStatussenDelegate = new BeginOperationDelegate(this.OnBegingetNieuweStatussen);
            }
            if ((this.onEndgetNieuweStatussenDelegate == null)) {
                this.onEndgetNieuweStatussenDelegate = new EndOperationDelegate(this.OnEndgetNieuweStatussen);
            }
            if ((this.ongetNieuweStatussenCompletedDelegate == null)) {
                this.ongetNieuweStatussenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetNieuweStatussenCompleted);
            }
            base.InvokeAsync(this.onBegingetNieuweStatussenDelegate, new object[] {
                        getNieuweStatussenRequest}, this.onEndgetNieuweStatussenDelegate, this.ongetNieuweStatussenCompletedDelegate, userState);
        }
    }
}
