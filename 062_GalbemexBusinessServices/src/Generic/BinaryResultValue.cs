/*
 * Holds one binary result read from a decompression stream: the base constructor records the
 * result number, then this class reads the bytes and reports BINARY as its data type, matching the
 * BINARY case in ResultValue.DecompressResultValues.
 */
namespace Galbemex.BusinessServices.Generic
{
	#region References.
	using System.Runtime.Serialization;
	#endregion

	[DataContract]
	public class BinaryResultValue : ResultValue
	{
		#region Constructors, destructors.

		internal BinaryResultValue()
		{
		}

		internal BinaryResultValue(long resultNo, BusinessModel.Meta.Decompression decompression)
			: base(resultNo, decompression)
		{
			Value = decompression.GetBinary();
		}

		#endregion

		#region Internal Properties

		internal override BusinessModel.Meta.DataType DataType
		{
			get { return BusinessModel.Meta.DataType.BINARY; }
		}

		#endregion Internal Properties

		#region Public Properties

		[DataMember]
		public byte[] Value { get; set; }

		internal override object ValueAsObject
		{
			get
			{
				return Value;
			}
		}

		#endregion Public Properties
	}
}
