/*
 * Maps each BankStatementFormat value to a new parser for that bank and file layout, returned as
 * IBankStatementParser so callers handle every supported format the same way. Each call constructs
 * a fresh instance and nothing is cached, so per-instance parser state, such as the Bunq parser's
 * line counter, is never shared between callers. Rabobank appears twice, once for its professional
 * and once for its cash-management CAMT.053 export.
 */
namespace Galbemex.Banking.BankStatements;

public sealed class BankStatementParserFactory : IBankStatementParserFactory
{
    public IBankStatementParser CreateParser(BankStatementFormat format)
    {
        switch (format)
        {
            case BankStatementFormat.RabobankProfessionalCamt053:
                return new Rabobank.CamtRaboBankProStatementParser();
            case BankStatementFormat.KnabMT940:
                return new Knab.KnabMT940Parser();
            case BankStatementFormat.AbnAmroCamt053:
                return new AbnAmro.CamtAbnAmroBankStatementParser();
            case BankStatementFormat.IngInsideBusinessCamt053:
                return new Ing.CamtIngInsideBusinessBankStatementParser();
            case BankStatementFormat.DeutscheCamt053:
                return new Deutsche.CamtDeutscheBankStatementParser();
            case BankStatementFormat.LanschotCamt053:
                return new Lanschot.CamtLanschotBankStatementParser();
            case BankStatementFormat.TriodosCamt053:
                return new Triodos.CamtTriodosBankStatementParser();
            case BankStatementFormat.SnsCamt053:
                return new Sns.CamtSnsBankStatementParser();
            case BankStatementFormat.CommerzCamt053:
                return new Commerz.CamtCommerzBankStatementParser();
            case BankStatementFormat.RabobankCashManagementCamt053:
                return new Rabobank.CamtRaboBankCashManagementStatementParser();
            case BankStatementFormat.BngCamt053:
                return new Bng.CamtBngBankStatementParser();
            case BankStatementFormat.BunqMT940:
                return new Bunq.BunqMT940BankStatementParser();
            // Any format value without a case, including integers cast to the enum, throws
            // InvalidOperationException rather than returning null.
            default:
                throw new InvalidOperationException("Unknown bank statementElement format");
        }
    }
}
