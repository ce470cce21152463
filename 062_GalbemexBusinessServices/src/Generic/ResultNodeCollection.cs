/*
 * Decodes a count-prefixed list of result nodes, each a model number followed by its members,
 * which ResultNodeMember decodes from the same decompression.
 */
namespace Galbemex.BusinessServices.Generic
{
	#region References.
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Runtime.Serialization;
	#endregion

	[DataContract]
	public class ResultNodeCollection : ExtensibleData
	{
		#region Constructors, destructors.

		internal ResultNodeCollection()
		{
		}

		internal ResultNodeCollection(BusinessModel.Meta.Decompression decompression)
		{
			// NodeNo must be read before the members, since both come from successive reads on the
			// same decompression.
			NodeNo = decompression.GetModelNo();
			Members = ResultNodeMember.DecompressResultNodeMembers(decompression);
		}

		#endregion

		#region Internal Methods

		/// <summary>
		/// Reads a count, then one node per iteration; a count of 0 yields an empty collection, and
		/// a negative count makes the List constructor throw.
		/// </summary>
		internal static ReadOnlyCollection<ResultNodeCollection> DecompressResultNodeCollections(BusinessModel.Meta.Decompression decompression)
		{
			int count = decompression.GetInt32();

			var nodeCollection = new List<ResultNodeCollection>(count);
			for (int i = 0; i < count; i++)
				nodeCollection.Add(new ResultNodeCollection(decompression));

			return new ReadOnlyCollection<ResultNodeCollection>(nodeCollection);
		}

		#endregion Internal Methods

		#region Public Properties

		[DataMember]
		public long NodeNo { get; set; }

		[DataMember]
		public ReadOnlyCollection<ResultNodeMember> Members { get; set; }

		#endregion Public Properties
	}
}
