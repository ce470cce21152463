/*
 * Exposes a message's id, type and session; only the body is writable.
 */
namespace Galbemex.Net.DataLake.Client.Upload
{
    public interface IHubMessage
    {
		string MessageId { get; }
		string MessageType { get; }
		string SessionId { get; }
		string Body { get; set; }
	}
}
