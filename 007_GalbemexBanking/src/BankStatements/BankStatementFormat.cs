namespace Galbemex.Banking.BankStatements
{
  /// <summary>
  /// Defines the available bank statement formats.
  /// </summary>
  public enum BankStatementFormat
  {
    /// <summary>
    /// Rabobank professionals.
    /// </summary>
    RabobankProfessionalCamt053,
    /// <summary>
    /// Knab MT940 format.
    /// </summary>
    KnabMT940,
    /// <summary>
    /// ABN AMRO Camt053 format.
    /// </summary>
    AbnAmroCamt053,
    /// <summary>
    /// ING Inside Business Camt053 format.
    /// </summary>
    IngInsideBusinessCamt053,
    /// <summary>
    /// Deutsche Camt053 format.
    /// </summary>
    DeutscheCamt053,
    /// <summary>
    /// ABN AMRO Van Lanschot Camt053 format.
    /// </summary>
    LanschotCamt053,
    /// <summary>
    /// ABN AMRO Triodos Bank Camt053 format.
    /// </summary>
    TriodosCamt053,
    /// <summary>
    /// ABN AMRO SNS Camt053 format.
    /// </summary>
    SnsCamt053,
    /// <summary>
    /// Commerzbank Camt053 format.
    /// </summary>
    CommerzCamt053,
    /// <summary>
    /// Rabobank Cash Management Camt053 format.
    /// </summary>
    RabobankCashManagementCamt053,
    /// <summary>
    /// Brand New Group Camt053 format.
    /// </summary>
    BngCamt053,
    /// <summary>
    /// BUNQ MT940 format.
    /// </summary>
    BunqMT940,
  }
}
