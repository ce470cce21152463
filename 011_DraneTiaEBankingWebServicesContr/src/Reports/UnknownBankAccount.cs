/*
 * Describes a bank account by its number and bank id, the holder's name and address, and the dates
 * of its first and last statements.
 */
using System;
using System.Runtime.Serialization;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.Reports
{
	[DataContract(Namespace = ContractNamespaces.Reports)]
	public class UnknownBankAccount
	{
		[DataMember]
		public string BankAccountNumber { get; set; }

		[DataMember]
		public string BankId { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string Street { get; set; }

		[DataMember]
		public string PostalCode { get; set; }

		[DataMember]
		public string City { get; set; }

		/// <summary>
		/// Both dates are non-nullable, so an instance always carries a value. The default is
		/// DateTime.MinValue.
		/// </summary>
		[DataMember]
		public DateTime FirstBankStatementDate { get; set; }

		[DataMember]
		public DateTime LastBankStatementDate { get; set; }
	}
}
