/*
 * A VAT code with a decimal rate and a RelatedAccounts object that is null unless set.
 */
namespace Galbemex.eAccounting.DataEntities
{
    public sealed class VatCode
    {
        public string Id { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }

        public decimal VatRate { get; set; }

        public RelatedAccounts RelatedAccounts { get; set; }
    }
}
