/*
 * Reads a row grouping id column result from a decompression stream: success flag, status code and
 * messages in that order, then a data type only when the read succeeded.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic {
	[DataContract]
	public class DynamicRowGroupingIdColumnResult : DynamicColumnResult {

		internal DynamicRowGroupingIdColumnResult() { }

		internal DynamicRowGroupingIdColumnResult(Decompression decompression) : base(decompression) {
			Succeeded = decompression.GetBoolean();
			Status = (StatusCode)decompression.GetInt32();
			this.Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
			if(Succeeded) {
				this.m_dataType = (DataType)decompression.GetInt32();
			} else {
				// The stream holds no data type after a failure, so Word is set as the fallback.
				this.m_dataType = DataType.Word;
			}
		}

		[DataMember]
		public StatusCode Status { get; set; }
		public enum StatusCode {
			Ok
		}
	}
}
