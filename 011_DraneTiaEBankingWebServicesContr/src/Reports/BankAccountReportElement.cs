/*
 * One row of a bank-account report: account number and company, licence code and application, an
 * optional period, and the activation status.
 */
using System;
using System.Runtime.Serialization;
using DraneTia.EBanking.WebServices.Contracts_2019_05.Registration;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.Reports
{
	[DataContract(Namespace = ContractNamespaces.Reports)]
	public sealed class BankAccountReportElement
	{
		[DataMember]
		public string BankAccountNumber { get; set; }

		[DataMember]
		public string CompanyName { get; set; }

		[DataMember]
		public string LicenseCode { get; set; }

		[DataMember]
		public string LicenseApplication { get; set; }

		[DataMember]
		public DateTime? StartDate { get; set; }

		[DataMember]
		public DateTime? EndDate { get; set; }

		/// <summary>
		/// Status uses the Registration contract's ActivationStatus, as the back-office
		/// registration does.
		/// </summary>
		[DataMember]
		public ActivationStatus Status { get; set; }
	}
}
