using Galbemex.Banking.BankStatements;

namespace Galbemex.Banking.Ing
{
    /// <summary>
    /// https://www.ing.nl/media/CAMT.052_BankStatement_v0.2-3_%2816-01-2012%29_NL_EN_def_tcm162-68900.pdf
    /// </summary>
    internal sealed class CamtIngInsideBusinessBankStatementParser : CamtBankStatementParserBase
    {
    }
}
