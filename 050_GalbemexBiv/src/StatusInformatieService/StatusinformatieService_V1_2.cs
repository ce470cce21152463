namespace Galbemex.Biv.StatusInformatieService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/", ConfigurationName="StatusInformatieService.StatusinformatieService_V1_2")]
    internal interface StatusinformatieService_V1_2 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://logius.nl/digipoort/koppelvlakservices/1.2/getBerichtsoorten", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Biv.AanleverService.foutType), Action="http://logius.nl/digipoort/koppelvlakservices/1.2/getBerichtsoorten", Name="statusinformatieFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getBerichtsoortenResponse1 getBerichtsoorten(getBerichtsoortenRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://logius.nl/digipoort/koppelvlakservices/1.2/getBerichtsoorten", ReplyAction="*")]
        System.IAsyncResult BegingetBerichtsoorten(getBerichtsoortenRequest1 request, System.AsyncCallback callback, object asyncState);
        
        getBerichtsoortenResponse1 EndgetBerichtsoorten(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://logius.nl/digipoort/koppelvlakservices/1.2/getProcessen", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Biv.AanleverService.foutType), Action="http://logius.nl/digipoort/koppelvlakservices/1.2/getProcessen", Name="statusinformatieFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getProcessenResponse1 getProcessen(getProcessenRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://logius.nl/digipoort/koppelvlakservices/1.2/getProcessen", ReplyAction="*")]
        System.IAsyncResult BegingetProcessen(getProcessenRequest1 request, System.AsyncCallback callback, object asyncState);
        
        getProcessenResponse1 EndgetProcessen(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://logius.nl/digipoort/koppelvlakservices/1.2/getStatussenProces", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Biv.AanleverService.foutType), Action="http://logius.nl/digipoort/koppelvlakservices/1.2/getStatussenProces", Name="statusinformatieFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getStatussenProcesResponse1 getStatussenProces(getStatussenProcesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://logius.nl/digipoort/koppelvlakservices/1.2/getStatussenProces", ReplyAction="*")]
        System.IAsyncResult BegingetStatussenProces(getStatussenProcesRequest1 request, System.AsyncCallback callback, object asyncState);
        
        getStatussenProcesResponse1 EndgetStatussenProces(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://logius.nl/digipoort/koppelvlakservices/1.2/getNieuweStatussenProces", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Biv.AanleverService.foutType), Action="http://logius.nl/digipoort/koppelvlakservices/1.2/getNieuweStatussenProces", Name="statusinformatieFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getNieuweStatussenProcesResponse1 getNieuweStatussenProces(getNieuweStatussenProcesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://logius.nl/digipoort/koppelvlakservices/1.2/getNieuweStatussenProces", ReplyAction="*")]
        System.IAsyncResult BegingetNieuweStatussenProces(getNieuweStatussenProcesRequest1 request, System.AsyncCallback callback, object asyncState);
        
        getNieuweStatussenProcesResponse1 EndgetNieuweStatussenProces(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://logius.nl/digipoort/koppelvlakservices/1.2/getNieuweStatussen", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Galbemex.Biv.AanleverService.foutType), Action="http://logius.nl/digipoort/koppelvlakservices/1.2/getNieuweStatussen", Name="statusinformatieFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getNieuweStatussenResponse1 getNieuweStatussen(getNieuweStatussenRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://logius.nl/digipoort/koppelvlakservices/1.2/getNieuweStatussen", ReplyAction="*")]
        System.IAsyncResult BegingetNieuweStatussen(getNieuweStatussenRequest1 request, System.AsyncCallback callback, object asyncState);
        
        getNieuweStatussenResponse1 EndgetNieuweStatussen(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public partial class StatusResultaat {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string kenmerk { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Galbemex.Biv.AanleverService.identiteitType identiteitBelanghebbende { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string statuscode { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime tijdstempelStatus { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string statusomschrijving { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Galbemex.Biv.AanleverService.foutType statusFoutcode { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string statusdetails { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public partial class getBerichtsoortenRequest {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getBerichtsoortenRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/", Order=0)]
        public getBerichtsoortenRequest getBerichtsoortenRequest;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public partial class getBerichtsoortenResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getBerichtsoortenResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/", Order=0)]
        public getBerichtsoortenResponse getBerichtsoortenResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class getBerichtsoortenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public getBerichtsoortenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public getBerichtsoortenResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((getBerichtsoortenResponse)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public partial class getProcessenRequest {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getProcessenRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/", Order=0)]
        public getProcessenRequest getProcessenRequest;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public partial class getProcessenResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getProcessenResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/", Order=0)]
        public getProcessenResponse getProcessenResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class getProcessenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public getProcessenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public getProcessenResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((getProcessenResponse)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public partial class getStatussenProcesRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string kenmerk { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string autorisatieAdres { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getStatussenProcesRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/", Order=0)]
        public getStatussenProcesRequest getStatussenProcesRequest;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public partial class getStatussenProcesResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("StatusResultaat", Order=0)]
        public StatusResultaat[] getStatussenProcesReturn { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getStatussenProcesResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/", Order=0)]
        public getStatussenProcesResponse getStatussenProcesResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class getStatussenProcesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public getStatussenProcesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public getStatussenProcesResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((getStatussenProcesResponse)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public partial class getNieuweStatussenProcesRequest {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getNieuweStatussenProcesRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/", Order=0)]
        public getNieuweStatussenProcesRequest getNieuweStatussenProcesRequest;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public partial class getNieuweStatussenProcesResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getNieuweStatussenProcesResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/", Order=0)]
        public getNieuweStatussenProcesResponse getNieuweStatussenProcesResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class getNieuweStatussenProcesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public getNieuweStatussenProcesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public getNieuweStatussenProcesResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((getNieuweStatussenProcesResponse)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public partial class getNieuweStatussenRequest {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getNieuweStatussenRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/", Order=0)]
        public getNieuweStatussenRequest getNieuweStatussenRequest;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public partial class getNieuweStatussenResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getNieuweStatussenResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/", Order=0)]
        public getNieuweStatussenResponse getNieuweStatussenResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class getNieuweStatussenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public getNieuweStatussenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public getNieuweStatussenResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((getNieuweStatussenResponse)(this.results[0]));
            }
        }
    }
    
}
