/*
 * Tests UploadManager against a local data-lake server that each test instance starts over its own
 * temporary folder. Each test builds a manager with client credentials, opens a session, uploads
 * one tax-code record, and then commits or aborts. It then reads the server's "incoming" and
 * "committed" folders on disk to see what was kept. The calls must run in order: StartNewSession,
 * then Upload, then CommitSession or AbortSession. xUnit creates a new class instance for every
 * test, so no two tests share a server or a folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DataLakeServer;
using Galbemex.Net.DataLake.Client.Infrastructure;
using Galbemex.Net.DataLake.Client.SecurityModels;
using Galbemex.Net.DataLake.Client.Serialization;
using Galbemex.Net.DataLake.Client.Upload;
using Galbemex.Net.DataLake.Client.Upload.Messages;
using Galbemex.Net.DataLake.Client.Upload.Models;
using Galbemex.Net.DataLake.Models;
using Galbemex.Net.DataLake.Models.MasterData;
using Polly;
using Xunit;

public sealed class UploadManagerTests : IDisposable
{
    /// <summary>
    /// The "N" format gives 32 hex digits with no hyphens, so every instance gets a folder name no
    /// other run uses.
    /// </summary>
    private readonly string _root = Path.Combine(Path.GetTempPath(), "datalake-tests-" + Guid.NewGuid().ToString("N"));
    private readonly DataLakeStandIn _server;

    public UploadManagerTests()
    {
        // The server accepts only the "app"/"secret" pair, so Create's default secret logs in and
        // any other secret is refused.
        _server = new DataLakeStandIn(_root, "app", "secret").Start();
    }

    public void Dispose()
    {
        _server.Dispose();
        // The server is stopped first, and then the whole tree of session files under the root is
        // removed recursively.
        Directory.Delete(_root, true);
    }

    // No HTTP retries, so a refused call fails at once instead of after 21 waits.
    private UploadManager Create(string secret = "secret")
        => UploadManager.Create(new AuthenticationParameters { ClientId = "app", ClientSecret = secret }, _server.AuthUrl, _server.TransactionUrl,
            httpClient: new HttpClientWrapper(Policy.NoOpAsync()));

    /// <summary>
    /// One record at 21 percent, so each upload produces exactly one file on the server.
    /// </summary>
    private static TaxCode[] TaxCodes() => new[] { new TaxCode { ExternalId = "TC1", TaxCodeId = "21", TaxPercentage = 21m } };

    [Fact]
    public async Task Upload_and_commit_keep_the_stamped_records_and_notify_completion()
    {
        using (var manager = Create())
        {
            var notification = new TaskCompletionSource<IHubMessage>();
            // The handler is attached before notifications start and before the commit, so the
            // completion message cannot arrive unobserved; TrySetResult keeps only the first
            // message.
            manager.NotificationReceived += (s, m) => notification.TrySetResult(m);
            await manager.StartReceivingNotificationsAsync();
            await manager.StartNewSession("folder");
            await manager.Upload(TaxCodes(), EmbeddedResources.SaftFormatId, TaxCode.SchemaId);
            await manager.CommitSession(requestOperationCompletedMessage: true);

            // Committed data lands under committed/<SessionId> as gzip-compressed JSON, and Single
            // fails if there is not exactly one file.
            var file = Directory.GetFiles(Path.Combine(_root, "committed", manager.SessionId), "*.json.gz").Single();
            using (var stream = File.OpenRead(file))
            {
                var kept = new JsonDataSerializer(jsonCompression: true).Deserialize<TaxCode>(stream).Single();
                // The record was sent without a FormatVersion, so finding the server's schema
                // version here shows the upload stamped it.
                Assert.Equal(("TC1", _server.SchemaVersion, 21m), (kept.ExternalId, kept.FormatVersion, kept.TaxPercentage.Value));
                Assert.NotNull(kept.InternalUploadTime);
            }
            // WhenAny returns the delay task if no notification arrives within 10 seconds, so the
            // assertion fails instead of the test hanging.
            Assert.Same(notification.Task, await Task.WhenAny(notification.Task, Task.Delay(10000)));
            Assert.IsType<CommitCompletedMessage>(await notification.Task);
            // Once a session is committed, committing it again raises ApplicationException.
            await Assert.ThrowsAsync<ApplicationException>(() => manager.CommitSession());
        }
    }

    [Fact]
    public async Task Abort_deletes_the_session_files()
    {
        using (var manager = Create())
        {
            await manager.StartNewSession();
            await manager.Upload(TaxCodes(), EmbeddedResources.SaftFormatId, TaxCode.SchemaId);
            // Before the commit, the uploaded file sits in "incoming".
            Assert.Single(Directory.GetFiles(Path.Combine(_root, "incoming")));
            await manager.AbortSession();
            Assert.Empty(Directory.GetFiles(Path.Combine(_root, "incoming")));
            // After an abort the session is gone, so even the overload that takes a version string
            // fails.
            await Assert.ThrowsAsync<Exception>(() => manager.Upload(TaxCodes(), EmbeddedResources.SaftFormatId, TaxCode.SchemaId, "v"));
        }
    }

    [Fact]
    public async Task A_refused_login_or_an_unknown_schema_fails_the_call()
    {
        // A missing ClientSecret is rejected by Create itself, before any server call.
        Assert.Throws<ArgumentNullException>(() => UploadManager.Create(new AuthenticationParameters { ClientId = "app" }));
        using (var refused = Create("wrong"))
            await Assert.ThrowsAsync<ApplicationException>(() => refused.StartNewSession());
        using (var manager = Create())
        {
            await manager.StartNewSession();
            // The schema version URL points at a schema the server does not have, so the
            // raw-string upload fails with FileNotFoundException.
            var metadata = new FileUploadMetadata(EmbeddedResources.SaftFormatId, "nosuchschema", "1") { FileName = "x.txt", DataType = "text", SchemaVersionUrl = _server.TransactionUrl + "api/formats/" + EmbeddedResources.SaftFormatId + "/schemas/nosuchschema/versions/1" };
            await Assert.ThrowsAsync<FileNotFoundException>(() => manager.Upload("data", metadata));
        }
    }

    [Fact]
    public async Task Commit_reconnects_when_the_hub_token_has_expired()
    {
        using (var manager = Create())
        {
            await manager.StartNewSession();
            await manager.Upload(TaxCodes(), EmbeddedResources.SaftFormatId, TaxCode.SchemaId);
            // All device tokens are invalidated between upload and commit, yet the commit below
            // must still land its file in committed.
            _server.ExpireDeviceTokens();
            await manager.CommitSession();
            Assert.Single(Directory.GetFiles(Path.Combine(_root, "committed", manager.SessionId), "*.json.gz"));
        }
    }
}
