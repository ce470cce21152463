/*
 * Lists entity kinds that are serialized to XML or SOAP, following the same attribute pattern as
 * the status codes: NULL is 0 and written as __NULL__, and each other member is written under its
 * own identifier.
 */
using System.Xml.Serialization;

namespace Com.Galbemex.Odp.Ws.Rest.Propertystore
{
    public enum EntityType
    {
        [XmlEnum(Name = "__NULL__")]
        [SoapEnum(Name = "__NULL__")]
        NULL,
        [XmlEnum(Name = "CustomerOfGalbemex")]
        [SoapEnum(Name = "CustomerOfGalbemex")]
        CustomerOfGalbemex,
        [XmlEnum(Name = "CustomerOfCustomer")]
        [SoapEnum(Name = "CustomerOfCustomer")]
        CustomerOfCustomer,
        [XmlEnum(Name = "Company")]
        [SoapEnum(Name = "Company")]
        Company,
        [XmlEnum(Name = "ApplicationType")]
        [SoapEnum(Name = "ApplicationType")]
        ApplicationType,
        [XmlEnum(Name = "User")]
        [SoapEnum(Name = "User")]
        User,
    }
}
