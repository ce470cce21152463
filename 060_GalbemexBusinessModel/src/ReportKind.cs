/*
 * Assigns int codes to report kinds in two bands: 1 to 11 with no gaps, and 1000 to 1006.
 */
namespace Galbemex.BusinessModel
{
    /// <summary>
    /// No member is 0, so an unset field of this type matches no kind.
    /// </summary>
    public enum ReportKind
    {
        AccountStatement = 10,
        AdditionalTextDefinition = 1004,
        CalculatedColumnFormula = 1005,
        DeliveryNote = 8,
        DrillThroughParameterFormula = 1001,
        ElectronicServicesVatReport = 11,
        FactoringCidDefinition = 1003,
        GeneralNote = 9,
        InterestNote = 4,
        List = 1,
        OrderDocument = 6,
        ProfitAndLossAccountAndBalanceSheetFormula = 1006,
        ProgramParameter = 1002,
        RefundRequest = 7,
        Reminder = 3,
        RemittanceGiro = 5,
        SelectCondition = 1000,
        VatReport = 2,
    }
}
