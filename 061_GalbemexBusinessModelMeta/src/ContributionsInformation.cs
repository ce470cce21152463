/*
 * Defines the error records reported while loading contributions, each carrying the numbers that
 * identify the object at fault and giving a readable message from ToString. It also defines two
 * containers that are filled in later: a list of contributions and a dictionary of tables keyed by
 * a long number. The constructors are internal, so instances come only from within this assembly.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

namespace Galbemex.BusinessModel.Meta
{
	/// <summary>
	/// Base for errors tied to a contribution, identified by the pair of vendor number and
	/// contribution number.
	/// </summary>
	public abstract class ContributionObjectError : LoadContributionError
	{
		public readonly short VendorNo;
		public readonly short ContributionNo;
		
		internal ContributionObjectError(short vendorNo, short contributionNo)
		{
			this.VendorNo = vendorNo;
			this.ContributionNo = contributionNo;
		}
	}

	/// <summary>
	/// Base for errors tied to a model object, identified by its type and its model number.
	/// </summary>
	public abstract class ModelObjectError : LoadContributionError
	{
		public readonly ModelObjectType ModelObjectType;
		public readonly long ModelNo;

		internal ModelObjectError(ModelObjectType modelObjectType, long modelNo)
		{
			ModelObjectType = modelObjectType;
			this.ModelNo = modelNo;
		}
	}

	public class DuplicateContributionNumber : ContributionObjectError
	{
		internal DuplicateContributionNumber(short vendorNo, short contributionNo) :
			base(vendorNo, contributionNo)
		{
		}

		public override string ToString()
		{
			return string.Format(
				CultureInfo.CurrentCulture,
				"Contribution object has a non-unique combination of vendor number {0} and contribution number {1}.",
				VendorNo,
				ContributionNo);
		}
	}

	public class MissingContributionValue : ContributionObjectError
	{
		public readonly string PropertyName;

		internal MissingContributionValue(short vendorNo, short contributionNo, string propertyName) :
			base(vendorNo, contributionNo)
		{
			this.PropertyName = propertyName;
		}

		public override string ToString()
		{
			return string.Format(
				CultureInfo.CurrentCulture,
				"Contribution object with vendor number {0} and contribution number {1} is missing value for property '{2}'.",
				VendorNo,
				ContributionNo,
				PropertyName);
		}
	}

	public sealed class ContributionsInformation
	{
		internal readonly List<Contribution> m_contributions;

		internal ContributionsInformation()
		{
			m_contributions = new List<Contribution>();
		}

		/// <summary>
		/// Returns a read-only view over the internal list, so callers see later additions but
		/// cannot add or remove items themselves.
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<Contribution> Contributions
		{
			get { return m_contributions.AsReadOnly(); }
		}
	}

	public sealed class MetaInformation
	{
		public readonly Dictionary<long, Table> Tables;

		internal MetaInformation()
		{
			Tables = new Dictionary<long, Table>();
		}
	}
}
