/*
 * Applies the shared CAMT parsing unchanged and overrides no member.
 */
using Galbemex.Banking.BankStatements;

namespace Galbemex.Banking.Rabobank;

internal sealed class CamtRaboBankProStatementParser : CamtBankStatementParserBase
{
    public CamtRaboBankProStatementParser()
    {
    }
}
