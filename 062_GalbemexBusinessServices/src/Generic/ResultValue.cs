/*
 * Abstract base for typed result values and the factory that decodes a count-prefixed list of
 * them. For each entry the factory reads a result number and a data type code, then the matching
 * subclass constructor reads the value itself. The KnownType attributes let the data contract
 * serializer handle the four subclasses where a member is typed as ResultValue.
 */
namespace Galbemex.BusinessServices.Generic
{
	#region References.
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Runtime.Serialization;
	#endregion

	[KnownType(typeof(IntegerResultValue))]
	[KnownType(typeof(DecimalResultValue))]
	[KnownType(typeof(StringResultValue))]
	[KnownType(typeof(BinaryResultValue))]
	[DataContract]
	public abstract class ResultValue : ExtensibleData
	{
		#region Constructors, destructors.

		internal ResultValue()
		{
		}

		/// <summary>
		/// Stores only the result number; subclass constructors read the value from the
		/// decompression after this runs.
		/// </summary>
		internal ResultValue(long resultNo, BusinessModel.Meta.Decompression decompression)
		{
			ResultNo = resultNo;
		}

		#endregion

		#region Internal Methods

		internal static ReadOnlyCollection<ResultValue> DecompressResultValues(BusinessModel.Meta.Decompression decompression)
		{
			int count = decompression.GetInt32();

			var resultValues = new List<ResultValue>(count);
			for (int i = 0; i < count; i++)
			{
				long resultNo = decompression.GetModelNo();
				BusinessModel.Meta.DataType dataType = (BusinessModel.Meta.DataType)decompression.GetInt32();
				// DATE, TIME and DATEANDTIME share IntegerResultValue, and INTERNALSTRING shares
				// StringResultValue, with the data type passed on; a type code not listed here
				// adds no entry and reads no value for it.
				switch (dataType)
				{
					case BusinessModel.Meta.DataType.INTEGER:
					case BusinessModel.Meta.DataType.DATE:
					case BusinessModel.Meta.DataType.TIME:
					case BusinessModel.Meta.DataType.DATEANDTIME: resultValues.Add(new IntegerResultValue(resultNo, decompression, dataType));
						break;
					case BusinessModel.Meta.DataType.DECIMAL: resultValues.Add(new DecimalResultValue(resultNo, decompression));
						break;
					case BusinessModel.Meta.DataType.STRING:
					case BusinessModel.Meta.DataType.INTERNALSTRING: resultValues.Add(new StringResultValue(resultNo, decompression, dataType));
						break;
					case BusinessModel.Meta.DataType.BINARY: resultValues.Add(new BinaryResultValue(resultNo, decompression));
						break;
				}
			}

			return new ReadOnlyCollection<ResultValue>(resultValues);
		}

		#endregion Internal Methods

		#region Internal Properties

		internal abstract BusinessModel.Meta.DataType DataType { get; }

		#endregion Internal Properties

		#region Public Properties

		[DataMember]
		public long ResultNo { get; set; }

		internal abstract object ValueAsObject { get;  }

		#endregion Public Properties
	}
}
