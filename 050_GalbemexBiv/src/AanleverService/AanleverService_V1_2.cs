namespace Galbemex.Biv.AanleverService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/", ConfigurationName="AanleverService.AanleverService_V1_2")]
    internal interface AanleverService_V1_2 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://logius.nl/digipoort/koppelvlakservices/1.2/aanleveren", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(foutType), Action="http://logius.nl/digipoort/koppelvlakservices/1.2/aanleveren", Name="aanleverFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        aanleverResponse1 aanleveren(aanleverRequest1 request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public partial class aanleverRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string berichtsoort { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string aanleverkenmerk { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public identiteitType identiteitBelanghebbende { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string rolBelanghebbende { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public berichtInhoudType berichtInhoud { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string autorisatieAdres { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/")]
    public partial class aanleverResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string kenmerk { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string berichtsoort { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string aanleverkenmerk { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime tijdstempelAangeleverd { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class aanleverRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/", Order=0)]
        public aanleverRequest aanleverRequest;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class aanleverResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://logius.nl/digipoort/koppelvlakservices/1.2/", Order=0)]
        public aanleverResponse aanleverResponse;
    }
}
