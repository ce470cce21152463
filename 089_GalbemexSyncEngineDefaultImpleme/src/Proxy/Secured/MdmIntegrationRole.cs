namespace Galbemex.SyncEngine.DefaultImplementations.Proxy.Secured
{
    /// <summary>
    /// The integration roles the master-data service gives a company for a type.
    /// </summary>
    public enum MdmIntegrationRole
    {
        NOT_SET,
        OWNER,
        NON_OWNER,
        ROCH
    }
}
