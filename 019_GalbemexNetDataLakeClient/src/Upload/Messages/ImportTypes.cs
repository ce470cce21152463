/*
 * Lists the operation kinds and the import kinds (full, incremental, partial) that sessions use.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galbemex.Net.DataLake.Client.Upload.Messages
{
	public enum OperationType
    {
        /// <summary>
        /// Default numbering applies, so Prepare is 0 and Upload is 1; reordering members changes
        /// these values.
        /// </summary>
        Prepare,
        Upload
    }
    public enum ImportType
    {
        Full,
        Incremental,
        Partial
    }
}
