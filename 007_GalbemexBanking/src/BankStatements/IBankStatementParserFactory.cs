namespace Galbemex.Banking.BankStatements
{
  /// <summary>
  /// Defines the interface for the providers of the bank statement parsers.
  /// </summary>
  public interface IBankStatementParserFactory
  {
    /// <summary>
    /// Creates an instance of the bank statement parser for the defined statement format.
    /// </summary>
    /// <param name="format">The bank statement format for which the parser is requested.</param>
    IBankStatementParser CreateParser(BankStatementFormat format);
  }
}
