using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Galbemex.Net.DataLake.Models.Interface;
using Galbemex.Net.DataLake.Models.KnownTypes;
using Galbemex.Net.DataLake.Models.Validation;

namespace Galbemex.Net.DataLake.Models.MasterData
{
	/// <summary>
	/// One period of an accounting year, keyed by AccountYear and AccountPeriod together.
	/// </summary>
	[DataContract(Name = "AccountingPeriod")]
	public class AccountingPeriod : ITransaction, IIdentifiableUpload, IDeletable, ITrackableChange, IValidatableObject, ISchema
	{
		/// <summary>
		/// Unlike the transaction models, the schema id here is a compile-time constant.
		/// </summary>
		public const string SchemaId = "accountingperiod";

		/// <summary>External identifier of the accounting settings</summary>
		[DataMember(Name = "ExternalId", Order = 1, IsRequired = true)]
		public string ExternalId { get; set; }

		/// <summary>
		/// Required in the data contract and checked in Validate, the same as ExternalId.
		/// </summary>
		[DataMember(Name = "FormatVersion", Order = 2, IsRequired = true)]
		public string FormatVersion { get; set; }

		/// <summary>Set this to DateTimeOffset.UtcNow to incrementally upload transactions</summary>
		[DataMember(Name = "InternalUploadTime", Order = 3)]
		public DateTimeOffset? InternalUploadTime { get; set; }

		/// <summary>
		/// The accounting year that this accounting period belongs to
		/// </summary>
		[DataMember(Name = "AccountYear", Order = 4, IsRequired = true), Key]
		public int AccountYear { get; set; }

		/// <summary>
		/// The accountingperiod, normally a value from 1 to 15
		/// </summary>
		[DataMember(Name = "AccountPeriod", Order = 5, IsRequired = true), Key]
		public int AccountPeriod { get; set; }

		/// <summary>
		/// The start date of the accounting period.
		/// </summary>
		[DataMember(Name = "StartDate", Order = 6, IsRequired = true), DataType(DataType.Date)]
		public Date? StartDate { get; set; }
		/// <summary>
		/// The end date of the accounting period.
		/// </summary>
		[DataMember(Name = "EndDate", Order = 7, IsRequired = true), DataType(DataType.Date)]
		public Date? EndDate { get; set; }

		/// <summary>
		/// Is the accounting period closed
		/// </summary>
		[DataMember(Name = "IsClosed", Order = 8, IsRequired = true)]
		public bool IsClosed { get; set; }

		/// <summary>
		/// Marks the period as removed at the receiving end.
		/// </summary>
		[DataMember(Name = "IsDeleted", Order = 9)]
		public bool? IsDeleted { get; set; }

		[DataMember(Name = "CreatedDate", Order = 10)]
		public DateTimeOffset? CreatedDate { get; set; }

		[DataMember(Name = "ChangedDate", Order = 11)]
		public DateTimeOffset? ChangedDate { get; set; }

		/// <summary>
		/// Every rule runs and each failure is returned, so a period can report several errors
		/// together.
		/// </summary>
		public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
		{
			if (string.IsNullOrWhiteSpace(ExternalId))
			{
				yield return new FieldValidationError(nameof(ExternalId), ErrorKind.FieldRequired);
			}

			// The same year floor as on transaction lines: 1901 is the lowest valid year, and the
			// default 0 fails.
			if (AccountYear <= 1900)
			{
				yield return new FieldValidationError(nameof(AccountYear), ErrorKind.ValueOutOfRange);
			}

			// Only negative periods are rejected. There is no upper bound, so 16 passes despite
			// the usual range of 1 to 15.
			if (AccountPeriod < 0)
			{
				yield return new FieldValidationError(nameof(AccountPeriod), ErrorKind.ValueOutOfRange);
			}

			if (string.IsNullOrWhiteSpace(FormatVersion))
			{
				yield return new FieldValidationError(nameof(FormatVersion), ErrorKind.FieldRequired);
			}

			// Start and end dates are each checked for presence only; an end date before the start
			// date is not detected.
			if (!StartDate.HasValue)
			{
				yield return new FieldValidationError(nameof(StartDate), ErrorKind.FieldRequired);
			}

			if (!EndDate.HasValue)
			{
				yield return new FieldValidationError(nameof(EndDate), ErrorKind.FieldRequired);
			}
		}
	}
}
