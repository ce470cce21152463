namespace Galbemex.Dalveren.DalverenService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ResourceClient : System.ServiceModel.ClientBase<IResource>, IResource
    {
        private System.ServiceModel.ClientBase<IResource>.BeginOperationDelegate onBeginGetResourceByGUIDDelegate;
        private System.ServiceModel.ClientBase<IResource>.EndOperationDelegate onEndGetResourceByGUIDDelegate;
        private System.Threading.SendOrPostCallback onGetResourceByGUIDCompletedDelegate;
        private System.ServiceModel.ClientBase<IResource>.BeginOperationDelegate onBeginGetAllResourcesDelegate;
        private System.ServiceModel.ClientBase<IResource>.EndOperationDelegate onEndGetAllResourcesDelegate;
        private System.Threading.SendOrPostCallback onGetAllResourcesCompletedDelegate;
        private System.ServiceModel.ClientBase<IResource>.BeginOperationDelegate onBeginAddNewResourceDelegate;
        private System.ServiceModel.ClientBase<IResource>.EndOperationDelegate onEndAddNewResourceDelegate;
        private System.Threading.SendOrPostCallback onAddNewResourceCompletedDelegate;
        private System.ServiceModel.ClientBase<IResource>.BeginOperationDelegate onBeginUpdateResourceDelegate;
        private System.ServiceModel.ClientBase<IResource>.EndOperationDelegate onEndUpdateResourceDelegate;
        private System.Threading.SendOrPostCallback onUpdateResourceCompletedDelegate;
        private System.ServiceModel.ClientBase<IResource>.BeginOperationDelegate onBeginDeleteResourceDelegate;
        private System.ServiceModel.ClientBase<IResource>.EndOperationDelegate onEndDeleteResourceDelegate;
        private System.Threading.SendOrPostCallback onDeleteResourceCompletedDelegate;

        public ResourceClient()
        {
        }

        public ResourceClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public ResourceClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public ResourceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public ResourceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public event System.EventHandler<GetResourceByGUIDCompletedEventArgs> GetResourceByGUIDCompleted;

        public event System.EventHandler<GetAllResourcesCompletedEventArgs> GetAllResourcesCompleted;

        public event System.EventHandler<AddNewResourceCompletedEventArgs> AddNewResourceCompleted;

        public event System.EventHandler<UpdateResourceCompletedEventArgs> UpdateResourceCompleted;

        public event System.EventHandler<DeleteResourceCompletedEventArgs> DeleteResourceCompleted;

        public Resource GetResourceByGUID(string resourceGUID)
        {
            return base.Channel.GetResourceByGUID(resourceGUID);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetResourceByGUID(string resourceGUID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetResourceByGUID(resourceGUID, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Resource EndGetResourceByGUID(System.IAsyncResult result)
        {
            return base.Channel.EndGetResourceByGUID(result);
        }

        private System.IAsyncResult OnBeginGetResourceByGUID(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string resourceGUID = ((string)(inValues[0]));
            return this.BeginGetResourceByGUID(resourceGUID, callback, asyncState);
        }

        private object[] OnEndGetResourceByGUID(System.IAsyncResult result)
        {
            Resource retVal = this.EndGetResourceByGUID(result);
            return new object[] {
                    retVal};
        }

        private void OnGetResourceByGUIDCompleted(object state)
        {
            if ((this.GetResourceByGUIDCompleted != null))
            {
                System.ServiceModel.ClientBase<IResource>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IResource>.InvokeAsyncCompletedEventArgs)(state));
                this.GetResourceByGUIDCompleted(this, new GetResourceByGUIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetResourceByGUIDAsync(string resourceGUID)
        {
            this.GetResourceByGUIDAsync(resourceGUID, null);
        }

        public void GetResourceByGUIDAsync(string resourceGUID, object userState)
        {
            if ((this.onBeginGetResourceByGUIDDelegate == null))
            {
                this.onBeginGetResourceByGUIDDelegate = new System.ServiceModel.ClientBase<IResource>.BeginOperationDelegate(this.OnBeginGetResourceByGUID);
            }
            if ((this.onEndGetResourceByGUIDDelegate == null))
            {
                this.onEndGetResourceByGUIDDelegate = new System.ServiceModel.ClientBase<IResource>.EndOperationDelegate(this.OnEndGetResourceByGUID);
            }
            if ((this.onGetResourceByGUIDCompletedDelegate == null))
            {
                this.onGetResourceByGUIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetResourceByGUIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetResourceByGUIDDelegate, new object[] {
                        resourceGUID}, this.onEndGetResourceByGUIDDelegate, this.onGetResourceByGUIDCompletedDelegate, userState);
        }

        public Resource[] GetAllResources()
        {
            return base.Channel.GetAllResources();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllResources(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllResources(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Resource[] EndGetAllResources(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllResources(result);
        }

        private System.IAsyncResult OnBeginGetAllResources(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginGetAllResources(callback, asyncState);
        }

        private object[] OnEndGetAllResources(System.IAsyncResult result)
        {
            Resource[] retVal = this.EndGetAllResources(result);
            return new object[] {
                    retVal};
        }

        private void OnGetAllResourcesCompleted(object state)
        {
            if ((this.GetAllResourcesCompleted != null))
            {
                System.ServiceModel.ClientBase<IResource>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IResource>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllResourcesCompleted(this, new GetAllResourcesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetAllResourcesAsync()
        {
            this.GetAllResourcesAsync(null);
        }

        public void GetAllResourcesAsync(object userState)
        {
            if ((this.onBeginGetAllResourcesDelegate == null))
            {
                this.onBeginGetAllResourcesDelegate = new System.ServiceModel.ClientBase<IResource>.BeginOperationDelegate(this.OnBeginGetAllResources);
            }
            if ((this.onEndGetAllResourcesDelegate == null))
            {
                this.onEndGetAllResourcesDelegate = new System.ServiceModel.ClientBase<IResource>.EndOperationDelegate(this.OnEndGetAllResources);
            }
            if ((this.onGetAllResourcesCompletedDelegate == null))
            {
                this.onGetAllResourcesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllResourcesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllResourcesDelegate, null, this.onEndGetAllResourcesDelegate, this.onGetAllResourcesCompletedDelegate, userState);
        }

        public Resource AddNewResource(Resource resourceInfo)
        {
            return base.Channel.AddNewResource(resourceInfo);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewResource(Resource resourceInfo, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddNewResource(resourceInfo, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Resource EndAddNewResource(System.IAsyncResult result)
        {
            return base.Channel.EndAddNewResource(result);
        }

        private System.IAsyncResult OnBeginAddNewResource(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Resource resourceInfo = ((Resource)(inValues[0]));
            return this.BeginAddNewResource(resourceInfo, callback, asyncState);
        }

        private object[] OnEndAddNewResource(System.IAsyncResult result)
        {
            Resource retVal = this.EndAddNewResource(result);
            return new object[] {
                    retVal};
        }

        private void OnAddNewResourceCompleted(object state)
        {
            if ((this.AddNewResourceCompleted != null))
            {
                System.ServiceModel.ClientBase<IResource>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IResource>.InvokeAsyncCompletedEventArgs)(state));
                this.AddNewResourceCompleted(this, new AddNewResourceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void AddNewResourceAsync(Resource resourceInfo)
        {
            this.AddNewResourceAsync(resourceInfo, null);
        }

        public void AddNewResourceAsync(Resource resourceInfo, object userState)
        {
            if ((this.onBeginAddNewResourceDelegate == null))
            {
                this.onBeginAddNewResourceDelegate = new System.ServiceModel.ClientBase<IResource>.BeginOperationDelegate(this.OnBeginAddNewResource);
            }
            if ((this.onEndAddNewResourceDelegate == null))
            {
                this.onEndAddNewResourceDelegate = new System.ServiceModel.ClientBase<IResource>.EndOperationDelegate(this.OnEndAddNewResource);
            }
            if ((this.onAddNewResourceCompletedDelegate == null))
            {
                this.onAddNewResourceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewResourceCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewResourceDelegate, new object[] {
                        resourceInfo}, this.onEndAddNewResourceDelegate, this.onAddNewResourceCompletedDelegate, userState);
        }

        public Resource UpdateResource(Resource resourceInfo)
        {
            return base.Channel.UpdateResource(resourceInfo);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateResource(Resource resourceInfo, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginUpdateResource(resourceInfo, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Resource EndUpdateResource(System.IAsyncResult result)
        {
            return base.Channel.EndUpdateResource(result);
        }

        private System.IAsyncResult OnBeginUpdateResource(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Resource resourceInfo = ((Resource)(inValues[0]));
            return this.BeginUpdateResource(resourceInfo, callback, asyncState);
        }

        private object[] OnEndUpdateResource(System.IAsyncResult result)
        {
            Resource retVal = this.EndUpdateResource(result);
            return new object[] {
                    retVal};
        }

        private void OnUpdateResourceCompleted(object state)
        {
            if ((this.UpdateResourceCompleted != null))
            {
                System.ServiceModel.ClientBase<IResource>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IResource>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateResourceCompleted(this, new UpdateResourceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void UpdateResourceAsync(Resource resourceInfo)
        {
            this.UpdateResourceAsync(resourceInfo, null);
        }

        public void UpdateResourceAsync(Resource resourceInfo, object userState)
        {
            if ((this.onBeginUpdateResourceDelegate == null))
            {
                this.onBeginUpdateResourceDelegate = new System.ServiceModel.ClientBase<IResource>.BeginOperationDelegate(this.OnBeginUpdateResource);
            }
            if ((this.onEndUpdateResourceDelegate == null))
            {
                this.onEndUpdateResourceDelegate = new System.ServiceModel.ClientBase<IResource>.EndOperationDelegate(this.OnEndUpdateResource);
            }
            if ((this.onUpdateResourceCompletedDelegate == null))
            {
                this.onUpdateResourceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateResourceCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateResourceDelegate, new object[] {
                        resourceInfo}, this.onEndUpdateResourceDelegate, this.onUpdateResourceCompletedDelegate, userState);
        }

        public bool DeleteResource(string resourceGUID)
        {
            return base.Channel.DeleteResource(resourceGUID);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteResource(string resourceGUID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteResource(resourceGUID, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndDeleteResource(System.IAsyncResult result)
        {
            return base.Channel.EndDeleteResource(result);
        }

        private System.IAsyncResult OnBeginDeleteResource(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string resourceGUID = ((string)(inValues[0]));
            return this.BeginDeleteResource(resourceGUID, callback, asyncState);
        }

        private object[] OnEndDeleteResource(System.IAsyncResult result)
        {
            bool retVal = this.EndDeleteResource(result);
            return new object[] {
                    retVal};
        }

        private void OnDeleteResourceCompleted(object state)
        {
            if ((this.DeleteResourceCompleted != null))
            {
                System.ServiceModel.ClientBase<IResource>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IResource>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteResourceCompleted(this, new DeleteResourceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteResourceAsync(string resourceGUID)
        {
            this.DeleteResourceAsync(resourceGUID, null);
        }

        public void DeleteResourceAsync(string resourceGUID, object userState)
        {
            if ((this.onBeginDeleteResourceDelegate == null))
            {
                this.onBeginDeleteResourceDelegate = new System.ServiceModel.ClientBase<IResource>.BeginOperationDelegate(this.OnBeginDeleteResource);
            }
            if ((this.onEndDeleteResourceDelegate == null))
            {
                this.onEndDeleteResourceDelegate = new System.ServiceModel.ClientBase<IResource>.EndOperationDelegate(this.OnEndDeleteResource);
            }
            if ((this.onDeleteResourceCompletedDelegate == null))
            {
                this.onDeleteResourceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteResourceCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteResourceDelegate, new object[] {
                        resourceGUID}, this.onEndDeleteResourceDelegate, this.onDeleteResourceCompletedDelegate, userState);
        }
    }
}
