/*
 * Groups four integer-backed enums as nested types of a sealed class that cannot be instantiated,
 * so callers write BusinessEnums.DocumentName and so on. Each member has an explicit value, and
 * each enum's values run from 1 to its member count without gaps. None defines zero, so a
 * default-initialised field of these types matches no named member.
 */
namespace Galbemex.BusinessModel {
    public sealed class BusinessEnums {
        /// <summary>
        /// The private constructor blocks outside construction, so the class only serves as a
        /// container for the nested enums.
        /// </summary>
        private BusinessEnums() {
        }

        /// <summary>
        /// Members are listed alphabetically, not by value. Because every value is explicit,
        /// reordering the lines changes no integer; DocumentCreated stays 5.
        /// </summary>
        public enum CrmTexts : int {
            CampaignDistributed = 1,
            DocumentCreated = 5,
            DocumentReceived = 6,
            FollowingUpQuotation = 4,
            QuotationTo = 3,
            TransferredFromCampaign = 2,
        }

        public enum DocumentName : int {
            AccountStatement = 17,
            ConsignmentNote = 5,
            CreditNote = 4,
            DeliveryNote = 13,
            GeneralNote = 16,
            Inquiry = 11,
            InterestNote = 2,
            Invoice = 3,
            Label = 12,
            OrderConfirmation = 8,
            OrderPrint = 18,
            PackingSlip = 6,
            PickList = 7,
            ProductionOrder = 15,
            PurchaseOrder = 10,
            Quotation = 9,
            RefundRequest = 14,
            Reminder = 1,
        }

        public enum ReportHeading : int {
            AboveDays = 6,
            ActualPeriod = 1,
            ActualTaxTerm = 4,
            DayInterval = 5,
            PeriodIntervalInsideYear = 2,
            ShouldBe = 8,
            Was = 7,
            YearAndPeriodInterval = 3,
        }

        /// <summary>
        /// The highest value, 28, equals the member count, so any int from 1 to 28 casts to a named
        /// member.
        /// </summary>
        public enum SumLine : int {
            Balance = 8,
            CapitalAssets = 25,
            CapitalAssetsGeneralLedger = 27,
            Difference = 12,
            ExchangeValue = 4,
            GeneralLedger = 11,
            InterestAmount = 16,
            InterestFee = 15,
            InterestRateAndBaseAmount = 24,
            InvoiceFee = 3,
            NewBalance = 9,
            OrderSum = 6,
            PreviousBalance = 7,
            ReminderAmount = 14,
            ReminderFee = 13,
            RemittanceAmount = 17,
            SpecialTax = 2,
            Sum = 10,
            SumAccrued = 23,
            SumNonTaxable = 21,
            ToPay = 19,
            TotalCapitalAssets = 26,
            TotalCapitalAssetsGeneralLedger = 28,
            TotalDiscount = 1,
            TotalRemittanceAmount = 22,
            Truncation = 18,
            Vat = 5,
            WithholdingTax = 20,
        }
    }
}
