namespace Galbemex.Dalveren.DalverenService {
    using System;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EmploymentClient : System.ServiceModel.ClientBase<IEmployment>, IEmployment {
        
        private System.ServiceModel.ClientBase<IEmployment>.BeginOperationDelegate onBeginGetEmploymentByGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IEmployment>.EndOperationDelegate onEndGetEmploymentByGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmploymentByGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IEmployment>.BeginOperationDelegate onBeginGetEmploymentsByUserGUIDDelegate;
        
        private System.ServiceModel.ClientBase<IEmployment>.EndOperationDelegate onEndGetEmploymentsByUserGUIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmploymentsByUserGUIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IEmployment>.BeginOperationDelegate onBeginAddNewEmploymentDelegate;
        
        private System.ServiceModel.ClientBase<IEmployment>.EndOperationDelegate onEndAddNewEmploymentDelegate;
        
        private System.Threading.SendOrPostCallback onAddNewEmploymentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IEmployment>.BeginOperationDelegate onBeginUpdateEmploymentDelegate;
        
        private System.ServiceModel.ClientBase<IEmployment>.EndOperationDelegate onEndUpdateEmploymentDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateEmploymentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IEmployment>.BeginOperationDelegate onBeginDeleteEmploymentDelegate;
        
        private System.ServiceModel.ClientBase<IEmployment>.EndOperationDelegate onEndDeleteEmploymentDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteEmploymentCompletedDelegate;
        
        public EmploymentClient() {
        }
        
        public EmploymentClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EmploymentClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EmploymentClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EmploymentClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetEmploymentByGUIDCompletedEventArgs> GetEmploymentByGUIDCompleted;
        
        public event System.EventHandler<GetEmploymentsByUserGUIDCompletedEventArgs> GetEmploymentsByUserGUIDCompleted;
        
        public event System.EventHandler<AddNewEmploymentCompletedEventArgs> AddNewEmploymentCompleted;
        
        public event System.EventHandler<UpdateEmploymentCompletedEventArgs> UpdateEmploymentCompleted;
        
        public event System.EventHandler<DeleteEmploymentCompletedEventArgs> DeleteEmploymentCompleted;
        
        public Galbemex.Dalveren.DalverenService.Employment GetEmploymentByGUID(string employmentGUID) {
            return base.Channel.GetEmploymentByGUID(employmentGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetEmploymentByGUID(string employmentGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEmploymentByGUID(employmentGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.Employment EndGetEmploymentByGUID(System.IAsyncResult result) {
            return base.Channel.EndGetEmploymentByGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetEmploymentByGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string employmentGUID = ((string)(inValues[0]));
            return this.BeginGetEmploymentByGUID(employmentGUID, callback, asyncState);
        }
        
        private object[] OnEndGetEmploymentByGUID(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.Employment retVal = this.EndGetEmploymentByGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEmploymentByGUIDCompleted(object state) {
            if ((this.GetEmploymentByGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IEmployment>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IEmployment>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEmploymentByGUIDCompleted(this, new GetEmploymentByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEmploymentByGUIDAsync(string employmentGUID) {
            this.GetEmploymentByGUIDAsync(employmentGUID, null);
        }
        
        public void GetEmploymentByGUIDAsync(string employmentGUID, object userState) {
            if ((this.onBeginGetEmploymentByGUIDDelegate == null)) {
                this.onBeginGetEmploymentByGUIDDelegate = new System.ServiceModel.ClientBase<IEmployment>.BeginOperationDelegate(this.OnBeginGetEmploymentByGUID);
            }
            if ((this.onEndGetEmploymentByGUIDDelegate == null)) {
                this.onEndGetEmploymentByGUIDDelegate = new System.ServiceModel.ClientBase<IEmployment>.EndOperationDelegate(this.OnEndGetEmploymentByGUID);
            }
            if ((this.onGetEmploymentByGUIDCompletedDelegate == null)) {
                this.onGetEmploymentByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmploymentByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetEmploymentByGUIDDelegate, new object[] {
                        employmentGUID}, this.onEndGetEmploymentByGUIDDelegate, this.onGetEmploymentByGUIDCompletedDelegate, userState);
        }
        
        public Galbemex.Dalveren.DalverenService.Employment[] GetEmploymentsByUserGUID(string userGUID) {
            return base.Channel.GetEmploymentsByUserGUID(userGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetEmploymentsByUserGUID(string userGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEmploymentsByUserGUID(userGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.Employment[] EndGetEmploymentsByUserGUID(System.IAsyncResult result) {
            return base.Channel.EndGetEmploymentsByUserGUID(result);
        }
        
        private System.IAsyncResult OnBeginGetEmploymentsByUserGUID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userGUID = ((string)(inValues[0]));
            return this.BeginGetEmploymentsByUserGUID(userGUID, callback, asyncState);
        }
        
        private object[] OnEndGetEmploymentsByUserGUID(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.Employment[] retVal = this.EndGetEmploymentsByUserGUID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEmploymentsByUserGUIDCompleted(object state) {
            if ((this.GetEmploymentsByUserGUIDCompleted != null)) {
                System.ServiceModel.ClientBase<IEmployment>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IEmployment>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEmploymentsByUserGUIDCompleted(this, new GetEmploymentsByUserGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEmploymentsByUserGUIDAsync(string userGUID) {
            this.GetEmploymentsByUserGUIDAsync(userGUID, null);
        }
        
        public void GetEmploymentsByUserGUIDAsync(string userGUID, object userState) {
            if ((this.onBeginGetEmploymentsByUserGUIDDelegate == null)) {
                this.onBeginGetEmploymentsByUserGUIDDelegate = new System.ServiceModel.ClientBase<IEmployment>.BeginOperationDelegate(this.OnBeginGetEmploymentsByUserGUID);
            }
            if ((this.onEndGetEmploymentsByUserGUIDDelegate == null)) {
                this.onEndGetEmploymentsByUserGUIDDelegate = new System.ServiceModel.ClientBase<IEmployment>.EndOperationDelegate(this.OnEndGetEmploymentsByUserGUID);
            }
            if ((this.onGetEmploymentsByUserGUIDCompletedDelegate == null)) {
                this.onGetEmploymentsByUserGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmploymentsByUserGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetEmploymentsByUserGUIDDelegate, new object[] {
                        userGUID}, this.onEndGetEmploymentsByUserGUIDDelegate, this.onGetEmploymentsByUserGUIDCompletedDelegate, userState);
        }
        
        public Galbemex.Dalveren.DalverenService.Employment AddNewEmployment(string userGUID, Galbemex.Dalveren.DalverenService.Employment employmentInfo) {
            return base.Channel.AddNewEmployment(userGUID, employmentInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewEmployment(string userGUID, Galbemex.Dalveren.DalverenService.Employment employmentInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewEmployment(userGUID, employmentInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.Employment EndAddNewEmployment(System.IAsyncResult result) {
            return base.Channel.EndAddNewEmployment(result);
        }
        
        private System.IAsyncResult OnBeginAddNewEmployment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userGUID = ((string)(inValues[0]));
            Galbemex.Dalveren.DalverenService.Employment employmentInfo = ((Galbemex.Dalveren.DalverenService.Employment)(inValues[1]));
            return this.BeginAddNewEmployment(userGUID, employmentInfo, callback, asyncState);
        }
        
        private object[] OnEndAddNewEmployment(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.Employment retVal = this.EndAddNewEmployment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddNewEmploymentCompleted(object state) {
            if ((this.AddNewEmploymentCompleted != null)) {
                System.ServiceModel.ClientBase<IEmployment>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IEmployment>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewEmploymentCompleted(this, new AddNewEmploymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewEmploymentAsync(string userGUID, Galbemex.Dalveren.DalverenService.Employment employmentInfo) {
            this.AddNewEmploymentAsync(userGUID, employmentInfo, null);
        }
        
        public void AddNewEmploymentAsync(string userGUID, Galbemex.Dalveren.DalverenService.Employment employmentInfo, object userState) {
            if ((this.onBeginAddNewEmploymentDelegate == null)) {
                this.onBeginAddNewEmploymentDelegate = new System.ServiceModel.ClientBase<IEmployment>.BeginOperationDelegate(this.OnBeginAddNewEmployment);
            }
            if ((this.onEndAddNewEmploymentDelegate == null)) {
                this.onEndAddNewEmploymentDelegate = new System.ServiceModel.ClientBase<IEmployment>.EndOperationDelegate(this.OnEndAddNewEmployment);
            }
            if ((this.onAddNewEmploymentCompletedDelegate == null)) {
                this.onAddNewEmploymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewEmploymentCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewEmploymentDelegate, new object[] {
                        userGUID,
                        employmentInfo}, this.onEndAddNewEmploymentDelegate, this.onAddNewEmploymentCompletedDelegate, userState);
        }
        
        public Galbemex.Dalveren.DalverenService.Employment UpdateEmployment(Galbemex.Dalveren.DalverenService.Employment employmentInfo) {
            return base.Channel.UpdateEmployment(employmentInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateEmployment(Galbemex.Dalveren.DalverenService.Employment employmentInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateEmployment(employmentInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Galbemex.Dalveren.DalverenService.Employment EndUpdateEmployment(System.IAsyncResult result) {
            return base.Channel.EndUpdateEmployment(result);
        }
        
        private System.IAsyncResult OnBeginUpdateEmployment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Galbemex.Dalveren.DalverenService.Employment employmentInfo = ((Galbemex.Dalveren.DalverenService.Employment)(inValues[0]));
            return this.BeginUpdateEmployment(employmentInfo, callback, asyncState);
        }
        
        private object[] OnEndUpdateEmployment(System.IAsyncResult result) {
            Galbemex.Dalveren.DalverenService.Employment retVal = this.EndUpdateEmployment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateEmploymentCompleted(object state) {
            if ((this.UpdateEmploymentCompleted != null)) {
                System.ServiceModel.ClientBase<IEmployment>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IEmployment>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateEmploymentCompleted(this, new UpdateEmploymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateEmploymentAsync(Galbemex.Dalveren.DalverenService.Employment employmentInfo) {
            this.UpdateEmploymentAsync(employmentInfo, null);
        }
        
        public void UpdateEmploymentAsync(Galbemex.Dalveren.DalverenService.Employment employmentInfo, object userState) {
            if ((this.onBeginUpdateEmploymentDelegate == null)) {
                this.onBeginUpdateEmploymentDelegate = new System.ServiceModel.ClientBase<IEmployment>.BeginOperationDelegate(this.OnBeginUpdateEmployment);
            }
            if ((this.onEndUpdateEmploymentDelegate == null)) {
                this.onEndUpdateEmploymentDelegate = new System.ServiceModel.ClientBase<IEmployment>.EndOperationDelegate(this.OnEndUpdateEmployment);
            }
            if ((this.onUpdateEmploymentCompletedDelegate == null)) {
                this.onUpdateEmploymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateEmploymentCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateEmploymentDelegate, new object[] {
                        employmentInfo}, this.onEndUpdateEmploymentDelegate, this.onUpdateEmploymentCompletedDelegate, userState);
        }
        
        public bool DeleteEmployment(string employmentGUID) {
            return base.Channel.DeleteEmployment(employmentGUID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteEmployment(string employmentGUID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteEmployment(employmentGUID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndDeleteEmployment(System.IAsyncResult result) {
            return base.Channel.EndDeleteEmployment(result);
        }
        
        private System.IAsyncResult OnBeginDeleteEmployment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string employmentGUID = ((string)(inValues[0]));
            return this.BeginDeleteEmployment(employmentGUID, callback, asyncState);
        }
        
        private object[] OnEndDeleteEmployment(System.IAsyncResult result) {
            bool retVal = this.EndDeleteEmployment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteEmploymentCompleted(object state) {
            if ((this.DeleteEmploymentCompleted != null)) {
                System.ServiceModel.ClientBase<IEmployment>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IEmployment>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteEmploymentCompleted(this, new DeleteEmploymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteEmploymentAsync(string employmentGUID) {
            this.DeleteEmploymentAsync(employmentGUID, null);
        }
        
        public void DeleteEmploymentAsync(string employmentGUID, object userState) {
            if ((this.onBeginDeleteEmploymentDelegate == null)) {
                this.onBeginDeleteEmploymentDelegate = new System.ServiceModel.ClientBase<IEmployment>.BeginOperationDelegate(this.OnBeginDeleteEmployment);
            }
            if ((this.onEndDeleteEmploymentDelegate == null)) {
                this.onEndDeleteEmploymentDelegate = new System.ServiceModel.ClientBase<IEmployment>.EndOperationDelegate(this.OnEndDeleteEmployment);
            }
            if ((this.onDeleteEmploymentCompletedDelegate == null)) {
                this.onDeleteEmploymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteEmploymentCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteEmploymentDelegate, new object[] {
                        employmentGUID}, this.onEndDeleteEmploymentDelegate, this.onDeleteEmploymentCompletedDelegate, userState);
        }
    }
}
