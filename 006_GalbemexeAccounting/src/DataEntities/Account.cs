/*
 * Holds one ledger account's fields as plain settable properties with no checks of their own. Type
 * is an integer code carried beside its text in TypeDescription, and ModifiedUtc stays null until
 * a modification time is set.
 */
using System;

namespace Galbemex.eAccounting.DataEntities
{
    public sealed class Account
    {
        public string Name { get; set; }
        public string Number { get; set; }
        public string VatCodeId { get; set; }
        public string VatCodeDescription { get; set; }
        public string FiscalYearId { get; set; }
        public string ReferenceCode { get; set; }
        public int Type { get; set; }
        public string TypeDescription { get; set; }
        public DateTime? ModifiedUtc { get; set; }
        public bool IsActive { get; set; }
        public bool IsProjectAllowed { get; set; }
        public bool IsCostCenterAllowed { get; set; }
        public bool IsBlockedForManualBooking { get; set; }
    }
}
