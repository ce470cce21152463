#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        /// <summary>
        /// Field numbers for ledger transaction rows. Members are alphabetical, except GalbemexId,
        /// which sits among the V entries, so sorted order cannot be assumed when scanning.
        /// </summary>
        public enum GeneralLedgerTransaction
        {
            /// <summary>
            /// Name order is case-insensitive: AccountingYearAndPeriod precedes AccountNo, although
            /// an ordinal comparison of 'i' and 'N' would put it after.
            /// </summary>
            AccountingYearAndPeriod = 11022,
            AccountNo = 1535,
            AdditionalText = 5819,
            AmountInCurrency = 1548,
            /// <summary>
            /// The second-currency trio sits far from the first. CurrencyNo2 14316, ExchangeRate2
            /// 14317 and AmountInCurrency2 14318 mirror CurrencyNo 1546, ExchangeRate 1547 and
            /// AmountInCurrency 1548.
            /// </summary>
            AmountInCurrency2 = 14318,
            AmountInEuro = 7768,
            AuditNo = 1534,
            BasisDomestic = 1551,
            CalculatedVatAmount = 14465,
            CapitalAssetNo = 5776,
            ChangedByUser = 1575,
            ChangedDate = 1573,
            ChangedTime = 1574,
            Checksum = 1579,
            ControlStatus = 3542,
            CostAmountDomestic = 4863,
            CostPercent = 4862,
            CountryNo = 17533,
            CreatedByUser = 16947,
            CreatedDate = 16945,
            CreatedTime = 16946,
            Credit = 4809,
            CreditAmountInCurrency = 4642,
            CreditAmountInEuro = 7770,
            CreditEnteredAmountDomestic = 4648,
            CreditPostedAmountDomestic = 4644,
            CreditQuantity = 4646,
            CrossAccountNo = 1569,
            CrossAccountType = 1568,
            CurrencyCorrectionAmount = 11931,
            CurrencyCorrectionDate = 11932,
            CurrencyCorrectionExchangeRate = 11930,
            CurrencyCorrectionRunNo = 11933,
            CurrencyNo = 1546,
            CurrencyNo2 = 14316,
            CustomerNo = 1565,
            Date1 = 12779,
            Date2 = 12780,
            /// <summary>
            /// Debit and credit pairs alternate in steps of one: DebitAmountInCurrency 4641,
            /// CreditAmountInCurrency 4642, DebitPostedAmountDomestic 4643,
            /// CreditPostedAmountDomestic 4644. The quantity and entered-amount pairs follow, up to
            /// 4648.
            /// </summary>
            DebitAmountInCurrency = 4641,
            DebitAmountInEuro = 7769,
            DebitEnteredAmountDomestic = 4647,
            DebitPostedAmountDomestic = 4643,
            DebitQuantity = 4645,
            EditStatus = 1576,
            ElectronicServicesTaxStatementNo = 17561,
            ElectronicServicesTaxTerm = 17546,
            EmployeeNo = 1566,
            EnteredAmountDomestic = 1550,
            ErrorMessage = 1572,
            ExchangeRate = 1547,
            ExchangeRate2 = 14317,
            ExemptFromAutomaticEntry = 5801,
            ExternalReference1 = 12777,
            ExternalReference2 = 12778,
            ExternalReference3 = 12798,
            Free1 = 9163,
            Free2 = 9164,
            Free3 = 9165,
            Free4 = 9166,
            InvestmentTaxAmountDomestic = 1553,
            InvestmentTaxRate = 1556,
            InvoiceNo = 4788,
            LastCurrencyCorrectionAmount = 11966,
            LockedByProcessNo = 1577,
            MemoFileName = 4369,
            OrderNo = 1564,
            /// <summary>
            /// OrgUnit numbers cannot be computed from the suffix. OrgUnit1 to OrgUnit6 are 1557 to
            /// 1562, while OrgUnit7 to OrgUnit12 are 9564 to 9569. Text ordering also places
            /// OrgUnit10 to OrgUnit12 between OrgUnit1 and OrgUnit2.
            /// </summary>
            OrgUnit1 = 1557,
            OrgUnit10 = 9567,
            OrgUnit11 = 9568,
            OrgUnit12 = 9569,
            OrgUnit2 = 1558,
            OrgUnit3 = 1559,
            OrgUnit4 = 1560,
            OrgUnit5 = 1561,
            OrgUnit6 = 1562,
            /// <summary>
            /// This OrgUnit7 is 9564, not the 9684 of GeneralLedgerBalanceForOrgUnit7.OrgUnit7, so
            /// equal member names in different enums do not imply equal field numbers.
            /// </summary>
            OrgUnit7 = 9564,
            OrgUnit8 = 9565,
            OrgUnit9 = 9566,
            Origin = 1570,
            OriginalRunNo = 1571,
            Period = 1541,
            PeriodBatchNo = 10549,
            PictureFileName = 9161,
            PostedAmountDomestic = 1549,
            PreviousVoucherNo = 6257,
            ProductNo = 1567,
            Quantity = 1563,
            RealisationJournalLineNo = 16592,
            RealisationJournalNo = 16591,
            RunningTotalDomestic = 10582,
            RunningTotalInCurrency = 12252,
            ScanDocumentNo = 11175,
            ScanStatus = 11176,
            SupplierNo = 4947,
            TaxCode = 1554,
            TaxStatementNo = 8895,
            TaxTerm = 1543,
            /// <summary>
            /// TaxYearFromVoucherDate 8522 and TaxTermFromVoucherDate 8523 are separate fields from
            /// TaxYear 1542 and TaxTerm 1543.
            /// </summary>
            TaxTermFromVoucherDate = 8523,
            TaxYear = 1542,
            TaxYearFromVoucherDate = 8522,
            TemporaryTransaction = 7197,
            Text = 1545,
            TransactionStatus = 6268,
            TurnoverClass = 6674,
            Unit = 10581,
            UpdatedBatchNo = 10956,
            UpdatedVoucherLineNo = 10957,
            ValueDate = 1539,
            VatAmountDomestic = 1552,
            VatDifference = 14466,
            VatRate = 1555,
            /// <summary>
            /// Numerically, GalbemexId 11174 sits just below ScanDocumentNo 11175 and ScanStatus
            /// 11176.
            /// </summary>
            GalbemexId = 11174,
            VoucherDate = 1538,
            VoucherGroup1 = 6158,
            VoucherGroup2 = 6159,
            VoucherJournalNo = 1533,
            VoucherNo = 1537,
            VoucherType = 1544,
            WebPage = 9162,
            WithholdingTaxAmountDomestic = 4861,
            WithholdingTaxRate = 4860,
            Year = 1540,
        }
    }
}
#pragma warning restore CS1591
