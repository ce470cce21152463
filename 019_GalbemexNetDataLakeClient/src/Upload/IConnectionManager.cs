/*
 * Abstracts a connection that can be tested, sends files and hub messages, and raises
 * MessageReceived while its receiver runs between StartReceiver and StopReceiver. TokenExpired
 * holds an async handler for when its token expires.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Galbemex.Net.DataLake.Client.Log;

namespace Galbemex.Net.DataLake.Client.Upload
{
	interface IConnectionManager : IDisposable
	{
		bool ListeningForMessages { get; set; }

		Task Test(CancellationToken cancellationToken);

		Task SendFile(string targetFileName, Stream sourceStream, CancellationToken cancellationToken = default(CancellationToken));
		Task SendMessage(IHubMessage message, CancellationToken cancellationToken = default(CancellationToken));
		
		void StartReceiver(CancellationToken token = default(CancellationToken));
		void StopReceiver();
		
		event EventHandler<IHubMessage> MessageReceived;
		/// <summary>
		/// A settable delegate rather than an event, so a single handler returns a Task that can be
		/// awaited with a cancellation token.
		/// </summary>
		Func<CancellationToken, Task> TokenExpired { get; set; }
	}
}
