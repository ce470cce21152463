namespace Galbemex.BusinessServices.Wrapper
{
    /// <summary>
    /// Indicates how and if addressing of a row should escalate.
    /// </summary>
    public enum RowEscalationLevel
    {
        /// <summary>
        /// Indicates no escalation.
        /// Only the selected row itself is addressed.
        /// </summary>
        None,
        /// <summary>
        /// Indicates that rowing should be escalated one unit only.
        /// I.e. the selected row itself and the children of the selected row, if any.
        /// </summary>
        Row,
        /// <summary>
        /// Indicates that addressing should be escalated from the row to it's
        /// parent, two unit only. I.e. the parent of the selected row.
        /// </summary>
        ParentRow,
        /// <summary>
        /// Indicates that addressing should be escalated from the row to it's
        /// grandparent, three units. I.e. the grandparent of the selected row.
        /// </summary>
        GrandparentRow
    }
}
