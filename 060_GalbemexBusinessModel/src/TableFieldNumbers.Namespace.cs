/*
 * Numbers the columns of the namespace table in a public enum nested in TableFieldNumbers, with
 * CS1591 suppressed.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum Namespace
        {
            ChangedByUser = 10668,
            ChangedDate = 10666,
            ChangedTime = 10667,
            Checksum = 10672,
            CreatedByUser = 16686,
            CreatedDate = 16684,
            CreatedTime = 16685,
            Description = 10664,
            EditStatus = 10669,
            LockedByProcessNo = 10670,
            /// <summary>
            /// This Namespace is 10663, not the 10726 or 10673 of the Namespace members in
            /// IntegerCompanyVariable and IntegerSystemVariable.
            /// </summary>
            Namespace = 10663,
            WebPage = 10665,
        }
    }
}
#pragma warning restore CS1591
