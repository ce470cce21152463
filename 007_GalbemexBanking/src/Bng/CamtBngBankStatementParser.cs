/*
 * Parser for the BngCamt053 format; all parsing comes from CamtBankStatementParserBase.
 */
using Galbemex.Banking.BankStatements;

namespace Galbemex.Banking.Bng;

internal sealed class CamtBngBankStatementParser() : CamtBankStatementParserBase;
