using System.Collections.Generic;
using System.IO;

namespace Galbemex.Banking.BankStatements
{
  /// <summary>
  /// Define bank statement parsers.
  /// </summary>
  public interface IBankStatementParser
  {
    /// <summary>
    /// Parse bank statements from given stream.
    /// </summary>
    /// <remarks>
    /// NOTE: Close the stream after the function call at the caller site.
    /// </remarks>
    /// <param name="file">The bank statement stream.</param>
    /// <param name="directDebitBatchDetails">Parse direct debit batch details.</param>
    /// <param name="creditTransferBatchDetails">Parse credit transfer batch details.</param>
    IList<BankStatement> Parse(Stream file, bool directDebitBatchDetails, bool creditTransferBatchDetails);
    /// <summary>
    /// Parse bank statements from given file.
    /// </summary>
    /// <param name="filename">The full path of the bank statement file.</param>
    /// <param name="directDebitBatchDetails">Parse direct debit batch details.</param>
    /// <param name="creditTransferBatchDetails">Parse credit transfer batch details.</param>
    IList<BankStatement> ParseFile(string filename, bool directDebitBatchDetails, bool creditTransferBatchDetails);
  }
}
