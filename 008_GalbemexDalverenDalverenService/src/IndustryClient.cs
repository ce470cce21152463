namespace Galbemex.Dalveren.DalverenService {
    using System;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IndustryClient : System.ServiceModel.ClientBase<IIndustry>, IIndustry {
        
        private System.ServiceModel.ClientBase<IIndustry>.BeginOperationDelegate onBeginGetIndustriesDelegate;
        
        private System.ServiceModel.ClientBase<IIndustry>.EndOperationDelegate onEndGetIndustriesDelegate;
        
        private System.Threading.SendOrPostCallback onGetIndustriesCompletedDelegate;

        private System.ServiceModel.ClientBase<IIndustry>.BeginOperationDelegate onBeginAddNewIndustryDelegate;

        private System.ServiceModel.ClientBase<IIndustry>.EndOperationDelegate onEndAddNewIndustryDelegate;

        private System.Threading.SendOrPostCallback onAddNewIndustryCompletedDelegate;
        
        public IndustryClient() {
        }
        
        public IndustryClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public IndustryClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IndustryClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IndustryClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetIndustriesCompletedEventArgs> GetIndustriesCompleted;
        
        public event System.EventHandler<AddNewIndustryCompletedEventArgs> AddNewIndustryCompleted;
        
        public Galbemex.Dalveren.DalverenService.Industry[] GetIndustries() {
            return base.Channel.GetIndustries();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetIndustries(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetIndustries(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.Industry[] EndGetIndustries(System.IAsyncResult result) {
            return base.Channel.EndGetIndustries(result);
        }
        
        private System.IAsyncResult OnBeginGetIndustries(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetIndustries(callback, asyncState);
        }
        
        private object[] OnEndGetIndustries(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.Industry[] retVal = this.EndGetIndustries(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetIndustriesCompleted(object state) {
            if ((this.GetIndustriesCompleted != null)) {
                System.ServiceModel.ClientBase<IIndustry>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IIndustry>.InvokeAsyncCompletedEventArgs)(state));
                this.GetIndustriesCompleted(this, new GetIndustriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetIndustriesAsync() {
            this.GetIndustriesAsync(null);
        }
        
        public void GetIndustriesAsync(object userState) {
            if ((this.onBeginGetIndustriesDelegate == null)) {
                this.onBeginGetIndustriesDelegate = new System.ServiceModel.ClientBase<IIndustry>.BeginOperationDelegate(this.OnBeginGetIndustries);
            }
            if ((this.onEndGetIndustriesDelegate == null)) {
                this.onEndGetIndustriesDelegate = new System.ServiceModel.ClientBase<IIndustry>.EndOperationDelegate(this.OnEndGetIndustries);
            }
            if ((this.onGetIndustriesCompletedDelegate == null)) {
                this.onGetIndustriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetIndustriesCompleted);
            }
            base.InvokeAsync(this.onBeginGetIndustriesDelegate, null, this.onEndGetIndustriesDelegate, this.onGetIndustriesCompletedDelegate, userState);
        }

        public Galbemex.Dalveren.DalverenService.Industry AddNewIndustry(Galbemex.Dalveren.DalverenService.Industry industryInfo) {
            return base.Channel.AddNewIndustry(industryInfo);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewIndustry(Galbemex.Dalveren.DalverenService.Industry industryInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewIndustry(industryInfo, callback, asyncState);
        }


        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.Industry EndAddNewIndustry(System.IAsyncResult result) {
            return base.Channel.EndAddNewIndustry(result);
        }

        private System.IAsyncResult OnBeginAddNewIndustry(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Galbemex.Dalveren.DalverenService.Industry industryInfo = ((Galbemex.Dalveren.DalverenService.Industry)(inValues[0]));
            return this.BeginAddNewIndustry(industryInfo, callback, asyncState);
        }

        private object[] OnEndAddNewIndustry(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.Industry retVal = this.EndAddNewIndustry(result);
            return new object[] {
                    retVal};
        }

        private void OnAddNewIndustryCompleted(object state) {
            if ((this.AddNewIndustryCompleted != null)) {
                System.ServiceModel.ClientBase<IIndustry>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IIndustry>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewIndustryCompleted(this, new AddNewIndustryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void AddNewIndustryAsync(Galbemex.Dalveren.DalverenService.Industry industryInfo) {
            this.AddNewIndustryAsync(industryInfo, null);
        }

        public void AddNewIndustryAsync(Galbemex.Dalveren.DalverenService.Industry industryInfo, object userState) {
            if ((this.onBeginAddNewIndustryDelegate == null)) {
                this.onBeginAddNewIndustryDelegate = new System.ServiceModel.ClientBase<IIndustry>.BeginOperationDelegate(this.OnBeginAddNewIndustry);
            }
            if ((this.onEndAddNewIndustryDelegate == null)) {
                this.onEndAddNewIndustryDelegate = new System.ServiceModel.ClientBase<IIndustry>.EndOperationDelegate(this.OnEndAddNewIndustry);
            }
            if ((this.onAddNewIndustryCompletedDelegate == null)) {
                this.onAddNewIndustryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewIndustryCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewIndustryDelegate, new object[] {
                        industryInfo}, this.onEndAddNewIndustryDelegate, this.onAddNewIndustryCompletedDelegate, userState);
        }

    }
}
