namespace Galbemex.SyncEngine.Host.MasterData.Mdm
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Whether a CustomerSupplier record is a customer or a supplier.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.galbemex.com/OnDemand/CustomerSupplier_001")]
    public enum CustomerSupplierType
    {
        customer,
        supplier,
    }
}
