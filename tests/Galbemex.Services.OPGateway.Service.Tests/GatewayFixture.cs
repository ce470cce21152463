/*
 * Sets up one complete gateway run for the service tests and tears it down in Dispose. The
 * constructor finds the repository and copies the gateway build output into a fresh temporary
 * folder. It waits for ports from an earlier run to close and runs the setup script on the copy.
 * Then it starts the OnDemandGatewayServer process and the gateway, and returns once the former
 * prints a line starting "VCG ". That process's output lines collect in StandInOutput, which tests
 * read to see what reached the cloud side.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Xunit;

namespace Galbemex.Services.OPGateway.Service.Tests
{
    /// <summary>
    /// A gateway as the README starts it: a copy of the build output given credentials by the
    /// setup script (key, certificate, local sshd for the cloud's SSH cluster), the OnDemandGateway
    /// stand-in with one registered on-premises service, and the gateway started on the console.
    /// </summary>
    public sealed class GatewayFixture : IDisposable
    {
        public const string Gateway = "http://127.0.0.1:8300/OPGatewayService";
        public const string OpService = "http://127.0.0.1:8396/";
        public const string RemoteGateway = "http://127.0.0.1:20300/OPGatewayService";

        private readonly Process m_standIn;
        private readonly Process m_gateway;

        public ConcurrentQueue<string> StandInOutput { get; } = new ConcurrentQueue<string>();

        public GatewayFixture()
        {
            var repo = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(repo, "stubs", "OnDemandGatewayServer")))
            {
                // BaseDirectory ends with a separator, and GetDirectoryName of "/x/y/" is "/x/y",
                // so the trim makes each pass go one level up.
                repo = Path.GetDirectoryName(repo.TrimEnd('/'));
            }

            var dir = Path.Combine(Path.GetTempPath(), "opg-service-tests");
            // The folder is emptied on each run, so File.Copy, which does not overwrite, finds no
            // old files.
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }

            Directory.CreateDirectory(dir);
            var build = Path.Combine(repo, "083_GalbemexServicesOPGatewayOPGatew", "bin", "Debug", "net48");
            // Only top-level files are copied, because GetFiles does not recurse.
            foreach (var file in Directory.GetFiles(build))
            {
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            }

            // A gateway stopped just before may still hold its ports (its tunnel's remote port at the sshd).
            WaitFor(() => !Listening(8300) && !Listening(20300) && !Listening(8080), 60);
            Run("sh", $"\"{Path.Combine(repo, "stubs", "OnDemandGatewayServer", "setup-gateway.sh")}\" \"{dir}\"").WaitForExit();
            m_standIn = Run("mono", $"\"{Path.Combine(repo, "stubs", "OnDemandGatewayServer", "bin", "Debug", "net48", "OnDemandGatewayServer.exe")}\" --queue opqueue {OpService}");
            m_standIn.OutputDataReceived += (s, e) => { if (e.Data != null) StandInOutput.Enqueue(e.Data); };
            m_standIn.BeginOutputReadLine();
            // A fixed pause lets the OnDemandGatewayServer process start before the gateway calls
            // it.
            Thread.Sleep(3000);
            // The gateway announces itself to the cloud (updateOpgInfo) once its tunnel and first
            // calls are done; the on-premises services registered for it come after.
            m_gateway = Run("mono", $"\"{Path.Combine(dir, "Galbemex.Services.OPGateway.OPGatewayService.exe")}\" --start", dir);
            // The output is read only so that the redirected pipe does not fill.
            m_gateway.BeginOutputReadLine();
            WaitFor(() => StandInOutput.Any(l => l.StartsWith("VCG ")) || m_gateway.HasExited, 120);

            if (!StandInOutput.Any(l => l.StartsWith("VCG ")))
            {
                // A constructor that throws leaves no instance for anyone to dispose, so both
                // processes are stopped here first.
                Dispose();
                throw new TimeoutException("The gateway did not announce itself to the OnDemandGateway stand-in");
            }
        }

        /// <summary>
        /// Polls every half second and checks once before the first wait, so 60 seconds gives 120
        /// tries. It returns false on timeout instead of throwing.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int seconds)
        {
            for (var i = 0; i < seconds * 2; i++)
            {
                if (condition())
                {
                    return true;
                }

                Thread.Sleep(500);
            }

            return false;
        }

        /// <summary>
        /// A successful connect means something is listening; a refused connect raises
        /// SocketException.
        /// </summary>
        private static bool Listening(int port)
        {
            try
            {
                using (new System.Net.Sockets.TcpClient("127.0.0.1", port))
                {
                    return true;
                }
            }
            catch (System.Net.Sockets.SocketException)
            {
                return false;
            }
        }

        public static string Get(string uri)
        {
            using (var client = new WebClient())
            {
                return client.DownloadString(uri);
            }
        }

        /// <summary>
        /// Input is redirected so Dispose can type "exit", and output so it can be read.
        /// </summary>
        private static Process Run(string program, string arguments, string folder = null)
        {
            return Process.Start(new ProcessStartInfo(program, arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                WorkingDirectory = folder ?? Environment.CurrentDirectory,
            });
        }

        /// <summary>
        /// The gateway is asked to exit through its console and is killed after 30 seconds; the
        /// other process is killed at once.
        /// </summary>
        public void Dispose()
        {
            if (!m_gateway.HasExited)
            {
                m_gateway.StandardInput.WriteLine("exit");
                if (!m_gateway.WaitForExit(30000))
                {
                    m_gateway.Kill();
                }
            }

            m_standIn.Kill();
            m_standIn.WaitForExit();
        }
    }

    /// <summary>
    /// Gives every test class marked [Collection("Gateway")] the same GatewayFixture, created
    /// before the first of them and disposed after the last.
    /// </summary>
    [CollectionDefinition("Gateway")]
    public class GatewayCollection : ICollectionFixture<GatewayFixture>
    {
    }
}
