/*
 * Numbers the columns of the integer company-variable table through a public enum nested in
 * TableFieldNumbers, with CS1591 suppressed for its members.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum IntegerCompanyVariable
        {
            ChangedByUser = 10742,
            ChangedDate = 10740,
            ChangedTime = 10741,
            Checksum = 10746,
            CreatedByUser = 17367,
            CreatedDate = 17365,
            CreatedTime = 17366,
            EditStatus = 10743,
            LockedByProcessNo = 10744,
            Namespace = 10726,
            /// <summary>
            /// Value1 to Value12 are consecutive from 10728, so ValueN is 10727 plus N; for
            /// example, Value5 is 10732. Text ordering lists Value10 to Value12 right after Value1.
            /// </summary>
            Value1 = 10728,
            Value10 = 10737,
            Value11 = 10738,
            Value12 = 10739,
            Value2 = 10729,
            Value3 = 10730,
            Value4 = 10731,
            Value5 = 10732,
            Value6 = 10733,
            Value7 = 10734,
            Value8 = 10735,
            Value9 = 10736,
            VariableName = 10727,
        }
    }
}
#pragma warning restore CS1591
