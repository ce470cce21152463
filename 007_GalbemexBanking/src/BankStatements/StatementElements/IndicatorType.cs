namespace Galbemex.Banking.BankStatements.StatementElements
{
  /// <summary>
  /// Definitions for Code element under balance Credit/Debit indicator
  /// </summary>
  static internal class IndicatorType
  {
    /// <summary>
    /// Exact CAMT credit and debit indicator codes; comparisons against them are case-sensitive.
    /// </summary>
    public const string Credit = "CRDT";
    public const string Debit = "DBIT";
  }
}
