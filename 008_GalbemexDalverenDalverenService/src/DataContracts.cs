/*
 * Maps the Dalveren.Entities.API XML contracts to .NET classes for DataContractSerializer, one
 * class per contract name, all sharing the same namespace URI so that incoming elements bind to
 * the right type. Every class except Item carries only a string GUID and an ExtensionData bag;
 * Item adds case, text, cost, price and quantity members. On read the serializer builds each
 * object without running a constructor, fills the members it recognises by element name and puts
 * any other elements into ExtensionData. On write it emits the known members and writes that bag
 * back out.
 */
namespace Galbemex.Dalveren.DalverenService {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccessRightsProfile", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class AccessRightsProfile : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Not marked as a data member, so it is never written as an element of its own.
        /// DataContractSerializer fills it with elements of an AccessRightsProfile payload it does
        /// not recognise, and writes them back when this same object is serialized again. An
        /// instance built with new has it null, so nothing extra is emitted.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        /// <summary>
        /// Without an explicit Name the element is called GUID, matched exactly and
        /// case-sensitively. A payload spelling it Guid would not bind: that element would land in
        /// ExtensionData and this property would stay null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Account", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class Account : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Keeping this bag lets an Account that was read in be changed and sent back without
        /// dropping members this class does not declare. Assigning null discards them before the
        /// next write.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        /// <summary>
        /// The value is a plain string, so nothing here checks that it is a well-formed identifier.
        /// Null is written as an element with xsi:nil set to true and an empty string as an empty
        /// element, and the two read back differently.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountGroup", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class AccountGroup : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        /// <summary>
        /// IsRequired defaults to false, so a payload that omits GUID still deserializes and the
        /// property simply stays null rather than raising an error.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountTiny", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class AccountTiny : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// AccountTiny has the same shape as Account but is a separate contract. The serializer
        /// checks the root element name and namespace, so XML whose root is Account throws a
        /// SerializationException when read as AccountTiny, and the reverse also throws.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Activity", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class Activity : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// DebuggerStepThrough on the class makes the debugger step over these auto-property
        /// accessors instead of into them, which keeps stepping through serialization code short.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActivityParticipant", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class ActivityParticipant : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        /// <summary>
        /// On read, elements are matched by local name within the Dalveren.Entities.API namespace
        /// set on the class. A GUID element in any other namespace is therefore not bound and is
        /// kept only as extension data.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActivityType", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class ActivityType : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// ExtensionDataObject exposes no public members, so the unknown elements it holds cannot
        /// be read or edited from code. They can only be carried through a read and write cycle or
        /// dropped.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Address", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class Address : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The bag belongs to the instance. Copying GUID by hand onto a new Address does not carry
        /// the unknown members across, so the copy serializes without them.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BillingAndExpenseForecast", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class BillingAndExpenseForecast : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        /// <summary>
        /// Setting GUID does not touch ExtensionData. An unknown member held there is written back
        /// unchanged even when the identifier has been replaced.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BusinessUnit", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class BusinessUnit : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The contract name is given explicitly in the attribute, so renaming the C# class leaves
        /// the XML unchanged. Editing the Name string, on the other hand, stops existing payloads
        /// from binding.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CostAccount", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class CostAccount : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        /// <summary>
        /// With a single data member, member order plays no part here, unlike Item, where several
        /// members must follow the serializer's sorted order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Currency", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class Currency : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The bag is filled only while the serializer honours extension data. With
        /// IgnoreExtensionDataObject set on the serializer, it stays null on read and unknown
        /// elements are dropped.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Customer", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class Customer : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        /// <summary>
        /// Characters pass through apart from the escaping the XML writer applies, so a value such
        /// as a&lt;b is written escaped and reads back as a&lt;b.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Employment", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class Employment : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The namespace URI is compared verbatim as an identifier and is never fetched. Changing
        /// even one character in the attribute breaks binding for every payload of this contract.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExtranetCase", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class ExtranetCase : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        /// <summary>
        /// Both accessors are public, so a deserialized object can be changed freely. Nothing here
        /// marks the identifier read-only after it has been read.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExtranetContactCaseRights", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class ExtranetContactCaseRights : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Deriving explicitly from object adds nothing: no data members are inherited, and only
        /// the members declared in the class take part in serialization.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="File", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class File : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Inside this namespace the unqualified name File resolves to this contract class rather
        /// than System.IO.File, so file-system calls written here need the full System.IO prefix.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HourEntry", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class HourEntry : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        /// <summary>
        /// EmitDefaultValue defaults to true, so a HourEntry whose GUID is null still writes the
        /// element, marked nil, rather than omitting it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Industry", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class Industry : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Round-tripping through this bag only works when the same contract type both reads and
        /// writes. Moving the data into a different class before sending loses the unknown
        /// elements.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceStatus", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class InvoiceStatus : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// InvoiceStatus uses the same one-member layout as the other status contracts here. Each
        /// one is still bound only by its own contract name.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Item", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class Item : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Item is the one contract with several data members. Any element the class does not
        /// declare, or one arriving where the expected order does not allow it, is not bound to a
        /// property and may end up here.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        /// <summary>
        /// With no Order set on any member, DataContractSerializer writes the members
        /// alphabetically: CaseGUID, Description, GUID, Name, Quantity, UnitCost, UnitPrice.
        /// Readers expect that sequence, and an element out of place is not bound to its property.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
        
        /// <summary>
        /// A plain string like GUID, with no link between the two checked here. Null is written as
        /// a nil element and a missing element leaves it null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CaseGUID { get; set; }
        
        /// <summary>
        /// Free text is kept as it is. An empty string and null travel as distinct values, an empty
        /// element versus a nil element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description { get; set; }
        
        /// <summary>
        /// Nothing requires Name to be set. An Item read from XML that lacks the element has Name
        /// null, so code that formats it must allow for that.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        /// <summary>
        /// Nullable, so a missing cost can be told apart from a cost of zero: null is written as a
        /// UnitCost element with xsi:nil true, whereas 0 is written as the value 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> UnitCost { get; set; }
        
        /// <summary>
        /// Handled like UnitCost. An Item with UnitPrice 12.50 and UnitCost null sends the price as
        /// a value and the cost as nil, and neither value is derived from the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> UnitPrice { get; set; }
        
        /// <summary>
        /// Not nullable. If the element is absent, the property keeps the default 0, because the
        /// object is created without a constructor and IsRequired is false. A value of 0 is still
        /// written, since EmitDefaultValue defaults to true, so a reader cannot tell an omitted
        /// quantity from a sent zero.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Quantity { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Language", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class Language : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LeadSource", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class LeadSource : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// For LeadSource, unknown elements are kept here only for the lifetime of this object and
        /// are never persisted anywhere by this class.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OverTime", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class OverTime : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Phase", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class Phase : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        /// <summary>
        /// Both get and set are public auto-properties, so the serializer assigns the value through
        /// the setter's backing field and no validation runs on either path.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PhaseTreeNode", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class PhaseTreeNode : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        /// <summary>
        /// PhaseTreeNode holds only this identifier. Any additional elements in its payload are not
        /// modelled and survive only through ExtensionData.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Pricelist", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class Pricelist : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Product", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class Product : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        /// <summary>
        /// Product and ProductCategory below have identical members, yet each binds only to XML
        /// rooted in its own contract name, so their payloads cannot be swapped.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProductCategory", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class ProductCategory : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Resource", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class Resource : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        /// <summary>
        /// Identifiers are compared nowhere in these classes. Two Resource objects with equal GUID
        /// strings are still separate objects unless calling code compares the values itself.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResourceAllocation", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class ResourceAllocation : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SalesProcess", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class SalesProcess : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// SalesProcess and SalesStatus each keep their own bag. The serializer never shares
        /// ExtensionData between objects, even within one message.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SalesStatus", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class SalesStatus : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Tag", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class Tag : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        /// <summary>
        /// An element named GUID that appears twice in a Tag payload binds only once. The extra
        /// occurrence is not assigned to this property.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeEntry", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class TimeEntry : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Timezone", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class Timezone : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        /// <summary>
        /// Timezone carries only an identifier string. No time offset or conversion data is
        /// modelled here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TravelExpense", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class TravelExpense : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TravelReimbursement", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class TravelReimbursement : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        /// <summary>
        /// TravelReimbursement and TravelReimbursementStatus are distinct contracts despite the
        /// shared prefix. Each root name must match exactly for a read to succeed.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TravelReimbursementStatus", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class TravelReimbursementStatus : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="User", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class User : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// For User, the bag is the only place where members beyond GUID survive deserialization.
        /// Code that rebuilds a User from scratch before sending loses them.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserRights", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class UserRights : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        /// <summary>
        /// Like every single-member contract here, a UserRights payload with nothing but an unknown
        /// element still deserializes, with GUID null and the element held in ExtensionData.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WorkDayInfo", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class WorkDayInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WorkType", Namespace="http://schemas.datacontract.org/2004/07/Dalveren.Entities.API")]
    public partial class WorkType : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        /// <summary>
        /// WorkType follows the same rules as the other contracts: GUID is optional on read,
        /// written even when null, and bound by exact name within the shared namespace.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID { get; set; }
    }
    
}
