using System;

namespace Galbemex.BusinessModel
{
	public sealed partial class MessageCatalog
	{
		public sealed partial class Dialog
		{
			/// <summary>
			/// System key and licence dialog texts, keys 5873 to 5910. Checksum shows "Licence no"
			/// and DatabaseSystem shows "Database". Display text follows the number, not the member
			/// name.
			/// </summary>
			public enum SystemKey
			{
				/// <summary>
				/// Accountants office
				/// </summary>
				AccountantsOffice = 5898,

				/// <summary>
				/// ASP customer
				/// </summary>
				AspCustomer = 5876,

				/// <summary>
				/// Bank reconciliation 10K
				/// </summary>
				BankReconciliation10k = 5902,

				/// <summary>
				/// Bank reconciliation 40K
				/// </summary>
				BankReconciliation40k = 5903,

				/// <summary>
				/// Bank reconciliation Unlimited
				/// </summary>
				BankReconciliationUnlimited = 5904,

				/// <summary>
				/// Licence no
				/// </summary>
				Checksum = 5897,

				/// <summary>
				/// Client version
				/// </summary>
				ClientVersion = 5877,

				/// <summary>
				/// Concurrent users
				/// </summary>
				ConcurrentUsers = 5893,

				/// <summary>
				/// Cremul 10K
				/// </summary>
				Cremul10k = 5905,

				/// <summary>
				/// Cremul Unlimited
				/// </summary>
				CremulUnlimited = 5906,

				/// <summary>
				/// Currency
				/// </summary>
				Currency = 5879,

				/// <summary>
				/// Database
				/// </summary>
				DatabaseSystem = 5891,

				/// <summary>
				/// Trial days
				/// </summary>
				DemoDays = 5889,

				/// <summary>
				/// Design-tool
				/// </summary>
				Design = 5885,

				/// <summary>
				/// Direct debit
				/// </summary>
				DirectDebiting = 5907,

				/// <summary>
				/// Distributor
				/// </summary>
				Distributor = 5895,

				/// <summary>
				/// Doc Centre
				/// </summary>
				DocCentre = 5900,

				/// <summary>
				/// Doc Centre Order Pool
				/// </summary>
				DocCentreOrderMatch = 5878,

				/// <summary>
				/// EDI Users
				/// </summary>
				EdiUser = 5910,

				/// <summary>
				/// Enterprise Edition
				/// </summary>
				Enterprise = 5886,

				/// <summary>
				/// Enter new SaveKey
				/// </summary>
				EnterSaveKey = 5909,

				/// <summary>
				/// Expiration date
				/// </summary>
				ExpireDate = 5890,

				/// <summary>
				/// Companies
				/// </summary>
				Firms = 5892,

				/// <summary>
				/// License information
				/// </summary>
				GeneralLicenceInformation = 5873,

				/// <summary>
				/// Lawyer
				/// </summary>
				Lawyer = 5899,

				/// <summary>
				/// Licensee
				/// </summary>
				Licensee = 5887,

				/// <summary>
				/// Modules for other applications from Galbemex
				/// </summary>
				ModulesForOtherGalbemexApplications = 5874,

				/// <summary>
				/// Modules for third party applications
				/// </summary>
				ModulesForThirdPartyApplications = 5901,

				/// <summary>
				/// Modules for Galbemex Business
				/// </summary>
				ModulesForGalbemexBusiness = 5875,

				/// <summary>
				/// Org. Units
				/// </summary>
				OrgUnits = 5880,

				/// <summary>
				/// Paste in system key
				/// </summary>
				PasteInSystemKey = 5908,

				/// <summary>
				/// Statictics
				/// </summary>
				ProduceStatistics = 5882,

				/// <summary>
				/// Serial no
				/// </summary>
				SerialNo = 5888,

				/// <summary>
				/// Standard
				/// </summary>
				Standard = 5884,

				/// <summary>
				/// Stock handling
				/// </summary>
				StockHandling = 5881,

				/// <summary>
				/// Structured Information
				/// </summary>
				StructureHandling = 5883,

				/// <summary>
				/// Version
				/// </summary>
				SystemKeyVersion = 5896,

				/// <summary>
				/// Wage and deduction statements
				/// </summary>
				WageAndDeductionStatements = 5894,
			}
		}
	}
}
