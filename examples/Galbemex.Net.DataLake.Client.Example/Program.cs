// Example: runs the data lake client's jobs (UploadManager.Create, StartNewSession, Upload,
// CommitSession, AbortSession, notifications) and the models' DataValidation.Validate against the
// local stand-in of the data lake servers (stubs/DataLakeServer), which keeps the files under
// the folder given as the first argument (default: <temp>/datalake-example).
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using DataLakeServer;
using Galbemex.Net.DataLake.Client.SecurityModels;
using Galbemex.Net.DataLake.Client.Upload;
using Galbemex.Net.DataLake.Client.Upload.Messages;
using Galbemex.Net.DataLake.Client.Upload.Models;
using Galbemex.Net.DataLake.Models;
using Galbemex.Net.DataLake.Models.Enum;
using Galbemex.Net.DataLake.Models.Transaction;
using Galbemex.Net.DataLake.Models.Validation;

internal static class Program
{
    private static async Task<int> Main(string[] args)
    {
        // The server and the directory listings further down both work under this root: committed
        // files are read from committed/<session id>, and the incoming folder is counted after the
        // abort.
        var root = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "datalake-example");
        // The server gets the same client id and secret that the manager authenticates with; the
        // manager is disposed before the server, in reverse order of the using statements.
        using (var server = new DataLakeStandIn(root, "example-app", "example-secret").Start())
        using (var manager = UploadManager.Create(new AuthenticationParameters { ClientId = "example-app", ClientSecret = "example-secret" }, server.AuthUrl, server.TransactionUrl))
        {
            var notification = new TaskCompletionSource<IHubMessage>();
            // The handler captures the variable, not the source it holds, so reassigning
            // notification further down redirects later messages; TrySetResult ignores any message
            // after the first instead of throwing.
            manager.NotificationReceived += (sender, message) => notification.TrySetResult(message);
            // Listening starts before either session, so it is in place when the completion
            // messages are requested.
            await manager.StartReceivingNotificationsAsync();

            var transaction = new AccountingTransaction
            {
                ExternalId = "T-1", Voucher = "1001", VoucherType = "Sales",
                Lines = new[]
                {
                    new AccountingTransactionLine { ExternalId = "T-1-1", TransactionDate = DateTimeOffset.Now, AccountingYear = 2024, AccountingPeriod = 3, Amount = 121m, TransactionType = TransactionType.Debit, GLAccount = "1300" },
                    new AccountingTransactionLine { ExternalId = "T-1-2", TransactionDate = DateTimeOffset.Now, AccountingYear = 2024, AccountingPeriod = 3, Amount = -121m, TransactionType = TransactionType.Credit, GLAccount = "8000" }
                }
            };
            transaction.FormatVersion = server.SchemaVersion;
            // The header and each line are validated separately; the lines balance, with 121 debit
            // against -121 credit summing to 0.
            DataValidation.Validate(transaction);
            foreach (var line in transaction.Lines)
                DataValidation.Validate(line);
            Console.WriteLine("Validated transaction T-1 and its lines.");

            await manager.StartNewSession("ledger", ImportType.Full);
            await manager.Upload(new[] { transaction }, EmbeddedResources.SaftFormatId, AccountingTransaction.SchemaId);
            // Passing true asks for the completion notification that is awaited next.
            await manager.CommitSession(requestOperationCompletedMessage: true);
            var committed = await Wait(notification.Task);
            Console.WriteLine($"Session {manager.SessionId} committed; notification: {committed.MessageType}");
            // Directory.GetFiles throws DirectoryNotFoundException if the server kept no folder
            // for this session id.
            foreach (var file in Directory.GetFiles(Path.Combine(root, "committed", manager.SessionId)))
                Console.WriteLine($"  kept {Path.GetFileName(file)} ({new FileInfo(file).Length} bytes)");

            // A fresh source is needed because the first one is already completed, so TrySetResult
            // on it would drop the abort notification.
            notification = new TaskCompletionSource<IHubMessage>();
            await manager.StartNewSession("ledger", ImportType.Incremental);
            // A raw string upload needs its metadata built by hand; the schema version URL is
            // TransactionUrl followed directly by the api path, so it relies on that URL ending in
            // a slash.
            var metadata = new FileUploadMetadata(EmbeddedResources.SaftFormatId, AccountingTransaction.SchemaId, server.SchemaVersion)
            {
                FileName = "notes.txt", DataType = "text",
                SchemaVersionUrl = $"{server.TransactionUrl}api/formats/{EmbeddedResources.SaftFormatId}/schemas/{AccountingTransaction.SchemaId}/versions/{server.SchemaVersion}"
            };
            await manager.Upload("to be aborted", metadata);
            await manager.AbortSession(requestOperationCompletedMessage: true);
            var aborted = await Wait(notification.Task);
            Console.WriteLine($"Session {manager.SessionId} aborted; notification: {aborted.MessageType}; files left in incoming: {Directory.GetFiles(Path.Combine(root, "incoming")).Length}");
            manager.StopReceivingNotifications();
        }
        return 0;
    }

    private static async Task<IHubMessage> Wait(Task<IHubMessage> task)
    {
        // WhenAny returns whichever task ends first; if the 15-second delay wins, a
        // TimeoutException is thrown and the notification task is left running.
        if (await Task.WhenAny(task, Task.Delay(TimeSpan.FromSeconds(15))) != task)
            throw new TimeoutException("No notification arrived.");
        // The task has completed by this point, so Result does not block; a faulted task rethrows
        // its error wrapped in an AggregateException.
        return task.Result;
    }
}
