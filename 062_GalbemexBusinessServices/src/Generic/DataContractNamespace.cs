namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// XML namespaces of the data contracts that changed form after the first version of the
    /// service; client and server must use the same value.
    /// </summary>
    public static class DataContractNamespace
    {
        public const string Version2 = "http://schemas.datacontract.org/2004/07/Galbemex.BusinessServices.Generic.Version2";
    }
}
