/*
 * Concrete table query request; reading of conditions, sort columns and row range is left to the
 * base.
 */
using System.Runtime.Serialization;

namespace Galbemex.BusinessServices.Generic {
	[DataContract]
	public class TableQueryRequest : TableQueryRequestBase {

		internal TableQueryRequest() { }
		internal TableQueryRequest(RequestDecompression requestDecompression) : base(requestDecompression) { }
	}
}
