/*
 * Numbers the columns of the interest-line table in a public enum nested in TableFieldNumbers,
 * with CS1591 suppressed for its members.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum InterestLine
        {
            AmountDomestic = 11944,
            /// <summary>
            /// The amount and currency columns are consecutive: AmountInCurrency 11942,
            /// AmountInEuro 11943, AmountDomestic 11944, CurrencyNo 11945 and ExchangeRate 11946.
            /// </summary>
            AmountInCurrency = 11942,
            AmountInEuro = 11943,
            ChangedByUser = 11949,
            ChangedDate = 11947,
            ChangedTime = 11948,
            Checksum = 11953,
            CreatedByUser = 17409,
            CreatedDate = 17407,
            CreatedTime = 17408,
            CurrencyNo = 11945,
            CustomerNo = 11939,
            Description = 11941,
            EditStatus = 11950,
            ExchangeRate = 11946,
            LineNo = 11940,
            LockedByProcessNo = 11951,
            OnOrderNo = 11996,
        }
    }
}
#pragma warning restore CS1591
