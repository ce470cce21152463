/*
 * A licence key made of a code and an application id, compared by value.
 */
using System;
using System.Runtime.Serialization;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05.Licensing
{
	[Serializable, DataContract(Namespace = ContractNamespaces.Licensing)]
	public class LicenseKey
	{
		[DataMember]
		public virtual string Code { get; set; }

		[DataMember]
		public virtual string AppId { get; set; }

		public override bool Equals(object obj)
		{
			LicenseKey P = obj as LicenseKey;

			// A null argument, or any object that is not a LicenseKey, falls back to reference
			// equality and compares unequal.
			if (P == null)
			{
				return base.Equals(obj);
			}

			return AppId == P.AppId && Code == P.Code;
		}

		public override int GetHashCode()
		{
			// Equal keys always hash alike. Changing Code or AppId on a key held in a dictionary
			// or set changes its hash.
			return (AppId == null ? 0 : AppId.GetHashCode()) ^ (Code == null ? 0 : Code.GetHashCode());
		}
	}
}
