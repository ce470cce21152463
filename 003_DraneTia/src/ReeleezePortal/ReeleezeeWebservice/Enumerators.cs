namespace DraneTia.ReeleezeePortal.ReeleezeeWebservice {
    using System;
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reeleezee.com/webservices/")]
    public enum FiscalResultMessageType {
        
        None = 0,
        
        Government = 1,
        
        Procuration = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.FlagsAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reeleezee.com/webservices/")]
    public enum DataExchangeDeliveryResult {
        
        Unknown = 1,
        
        Success = 2,
        
        Retry = 4,
        
        Failed = 8,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reeleezee.com/webservices/")]
    public enum FiscalProcessType {
        
        None = 0,
        
        VatReturn = 1,
        
        OpgaafICL = 2,
        
        SalaryTax = 3,
        
        PartnershipTax = 4,
        
        IncomeTax = 5,
        
        ChamberOfCommerceYearReport = 6,
        
        StatisticsYearReport = 7,
        
        FiscalNumber = 8,
        
        Communication = 9,
        
        EDM = 10,
        
        vWiaVPB = 11,
        
        CreditReport = 12,
        
        FiscalYearReport = 13,
        
        CommercialYearReport = 14,
        
        VatReturnXbrl = 15,
        
        OpgaafICP = 16,
        
        ReeleezeeTemplate = 17,
        
        FinancialDashboard = 18,
        
        OpgaafICPXbrl = 19,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://reeleezee.com/webservices/")]
    public enum ExternalTaxDeclarationStatus {
        
        Unknown = 0,
        
        Concept = 1,
        
        AccountantSigned = 2,
        
        CustomerSigned = 3,
        
        Queued = 4,
        
        Delivered = 5,
        
        DeliveryFailure = 6,
        
        Processed = 7,
        
        GovernmentRejected = 8,
        
        CustomerRejected = 9,
        
        Cancelled = 10,
        
        Deleted = 11,
    }
}
