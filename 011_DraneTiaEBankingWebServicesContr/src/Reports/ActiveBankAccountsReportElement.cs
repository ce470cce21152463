/*
 * One row of a bank-account report with the account number, company, bank description, and a start
 * date that may be absent.
 */
using System;
using System.Runtime.Serialization;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.Reports
{
	[Serializable, DataContract(Namespace = ContractNamespaces.Reports)]
	public class ActiveBankAccountsReportElement
	{
		[DataMember]
		public string BankAccountNumber { get; set; }

		[DataMember]
		public string CompanyName { get; set; }

		[DataMember]
		public string BankDescription { get; set; }

		[DataMember]
		public DateTime? StartDate { get; set; }
	}
}
