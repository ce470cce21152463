/*
 * Describes a format that writes a sequence of items to a stream and reads them back, and exposes
 * its MIME type and file extension.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace Galbemex.Net.DataLake.Client.Serialization
{
	public interface IDataSerializer
	{
		string MimeType { get; }
		string Extension { get; }

		long Serialize<T>(IEnumerable<T> sequence, Stream targetStream, CancellationToken cancellationToken = default(CancellationToken));
		IEnumerable<T> Deserialize<T>(Stream sourceStream, bool leaveOpen = false);
	}
}
