/*
 * Holds one balance's amount, type code, date and currency as plain settable properties.
 */
using System;

namespace Galbemex.Banking.BankStatements.StatementElements
{
  class Balance
  {
    public decimal Amount { get; set; }
    public string Code { get; set; }
    public DateTime Date { get; set; }
    public string Currency { get; set; }
  }
}
