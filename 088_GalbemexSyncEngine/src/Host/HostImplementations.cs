namespace Galbemex.SyncEngine.Host
{
    /// <summary>
    /// What the host program hands to Service.Create: its notifier, its persistences and the
    /// connection to the external system.
    /// </summary>
    public class HostImplementations
    {
        public INotify Notify { get; set; }
        public IBinaryPersistence BinaryPersistence { get; set; }
        public IEntityPersistence EntityPersistence { get; set; }
        public IEntityRecordPersistence EntityRecordPersistence { get; set; }
        public IExternalConnection ExternalConnection { get; set; }
    }
}
