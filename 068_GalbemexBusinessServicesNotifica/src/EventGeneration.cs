namespace Galbemex.BusinessServices.Notifications
{
    /// <summary>
    /// Two modes: one event per changed record, or one for all changed records.
    /// </summary>
    public enum EventGeneration
    {
        OnePerChangedRecord, OneForAllChangedRecords
    }
}
