namespace Galbemex.Banking.BankStatements.StatementElements
{
  /// <summary>
  /// Definitions for Code element under CAMT Balance
  /// </summary>
  static internal class BalanceType
  {
    /// <summary>
    /// These match the Code values of CAMT balance elements, so the spelling must stay exact.
    /// </summary>
    public const string Opening = "OPBD";
    public const string Closing = "CLBD";
    public const string PreviousClosed = "PRCD";
  }
}
