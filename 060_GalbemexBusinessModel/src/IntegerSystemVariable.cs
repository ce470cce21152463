/*
 * Numbers the columns of the integer system-variable table in a public enum nested in
 * TableFieldNumbers, with CS1591 suppressed for its members.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum IntegerSystemVariable
        {
            ChangedByUser = 10689,
            ChangedDate = 10687,
            ChangedTime = 10688,
            Checksum = 10693,
            CreatedByUser = 16689,
            CreatedDate = 16687,
            CreatedTime = 16688,
            EditStatus = 10690,
            LockedByProcessNo = 10691,
            /// <summary>
            /// Apart from the three Created members, each member here is 53 below its
            /// IntegerCompanyVariable namesake: Namespace is 10673 against 10726, and Value1 is
            /// 10675 against 10728. CreatedDate breaks that pattern, at 16687 against 17365.
            /// </summary>
            Namespace = 10673,
            Value1 = 10675,
            Value10 = 10684,
            Value11 = 10685,
            Value12 = 10686,
            Value2 = 10676,
            Value3 = 10677,
            Value4 = 10678,
            Value5 = 10679,
            Value6 = 10680,
            Value7 = 10681,
            Value8 = 10682,
            Value9 = 10683,
            VariableName = 10674,
        }
    }
}
#pragma warning restore CS1591
