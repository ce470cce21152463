using System;

namespace Galbemex.SyncEngine.Host.Data
{
    /// <summary>
    /// Mutable struct: assigning or passing it copies both the raw Details text and the parsed
    /// details, so setters on a copy do not affect the original.
    /// </summary>
    public struct EntityRecord
    {
        #region Fields
        private string _details;
        private EntityRecordDetails _entityRecordDetails;
        #endregion

        #region Properties
        /// <summary>
        /// The version of the EntityRecord.
        /// The integration engine should increment the EntityRecord version number in synchronization with changes in the Merged property.
        /// </summary>
        public long Version { get; set; }

        /// <summary>
        /// The version of the EntityRecord with which this version of the EntityRecord was last synchronized against.
        /// The integration engine should update this in synchronization with changes in the Merged property.
        /// </summary>
        public long SynchronizedVersion { get; set; }

        /// <summary>
        /// Indicates if this EntityRecord has been deleted.
        /// A deleted EntityRecord will be kept in the storage with only Version, SynchronizedVersion and this property set.
        /// </summary>
        public long? Deleted { get; set; }

        /// <summary>
        /// The EntityRecords identifier from an external source.
        /// Should normally match the PublicId property of the IEntity associated with this EntityRecord.
        /// </summary>
        public string ExternalId { get; set; }

        /// <summary>
        /// The EntityRecords details used for storing various fields telling the integration engine what to do with the object.
        /// The Details property can be set to null by the integration engine, in which case default values will be used.
        /// This property is also used by the integration engine for internal purposes so be mindful about overriding it.
        /// The Details property can contain text in valid JSON format.
        /// </summary>
        public string Details 
        {
            get { return _details; }
            set
            {
                _details = value;
                // Null or whitespace resets the parsed details to the same state as an unset record.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    _entityRecordDetails = EntityRecordDetails.Deserialize(value);
                }
                else
                {
                    _entityRecordDetails = default(EntityRecordDetails);
                }
            }
        }

        /// <summary>
        /// Used for internal purposes
        /// </summary>
        internal EntityRecordDetails EntityRecordDetails 
        {
            get { return _entityRecordDetails; }
            set
            {
                _entityRecordDetails = value;
                // Keeps the text form in step with the parsed form; setting either property
                // rewrites the other.
                _details = EntityRecordDetails.Serialize(value);
            }
        }
        #endregion
    }
}
