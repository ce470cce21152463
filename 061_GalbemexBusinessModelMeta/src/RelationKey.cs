namespace Galbemex.BusinessModel.Meta
{
    /// <summary>
    /// Internal structure for caching RelationNo in Table.Load.
    /// </summary>
    internal struct RelationKey
    {
        /// <summary>
        /// Table number of the pair this key caches a relation number for.
        /// </summary>
        internal long m_tableNo;
        internal long m_relationNo;
        /// <summary>
        /// Value type, so two keys with equal fields compare equal by default.
        /// </summary>
        internal RelationKey(long tableNo, long relationNo)
        {
            this.m_tableNo = tableNo;
            this.m_relationNo = relationNo;
        }
    }
}
