/*
 * Holds one named set of escalation rules, mapping a column number to the row escalation level
 * required for that column. The static helpers compare levels. Template uses them to merge
 * duplicate column entries, keeping the strictest level.
 */
namespace Galbemex.BusinessServices.Wrapper
{
    using System;
    using System.Collections.Generic;

    public class RuleSet
    {
        #region Properties and fields

        private readonly Dictionary<long, RowEscalationLevel> m_escalateColumnDictionary = new Dictionary<long, RowEscalationLevel>();

        public Dictionary<long, RowEscalationLevel> EscalateColumnDictionary
        {
            get { return m_escalateColumnDictionary; }
        }

        #endregion

        /// <summary>
        /// Returns the level with the larger enum value. For example, Row and ParentRow give
        /// ParentRow. If the two are equal, the second argument is returned.
        /// </summary>
        internal static RowEscalationLevel GetStrictestRowEscalationLevel(RowEscalationLevel rowEscalationLevel1, RowEscalationLevel rowEscalationLevel2)
        {
            return rowEscalationLevel1 <= rowEscalationLevel2 ? rowEscalationLevel2 : rowEscalationLevel1;
        }

        /// <summary>
        /// GrandparentRow is treated as the top level, so a caller can stop merging once it is
        /// reached.
        /// </summary>
        internal static Boolean IsStrictestPossibleRowEscalationLevel(RowEscalationLevel rowEscalationLevel)
        {
            return rowEscalationLevel == RowEscalationLevel.GrandparentRow;
        }
    }
}
