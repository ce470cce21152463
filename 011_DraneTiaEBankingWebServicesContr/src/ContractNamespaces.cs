/*
 * Builds the XML namespace strings the data contracts here are published under. Each one joins a
 * base address, a version segment and an area name.
 */
namespace DraneTia.EBanking.WebServices.Contracts_2019_05
{
    public static class ContractNamespaces
    {
        public const string BaseNamespace = "http://ebanking.example/";

        public const string Version = "2019/05/";

        /// <summary>
        /// Root is also used on its own, by LicenseType and ServiceException. These are consts, so
        /// any change is compiled into callers and alters the wire contract.
        /// </summary>
        public const string Root = BaseNamespace + Version;
        public const string Licensing = Root + "licensing";
        /// <summary>
        /// The BankStatements constant ends in the segment bankaccounts, so its name and its URI
        /// differ.
        /// </summary>
        public const string BankStatements = Root + "bankaccounts";
        public const string BankOrders = Root + "bankorders";
        public const string Registration = Root + "registration";
        public const string BackOffice = Root + "backoffice";
        public const string Reports = Root + "reports";
        public const string SharedInstallation = Root + "sharedinstallation";
        public const string Registrations = Root + "registrations";
        public const string Melsalix = Root + "Melsalix";
    }
}
