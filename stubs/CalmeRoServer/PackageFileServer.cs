// Stand-in for the CalmeRo package download server: serves the files of the data folder's "files"
// folder over HTTP with byte ranges ("Range: bytes=N-"); a missing "<file>.sig" is the detached
// signature of <file> (RSA PKCS#1 SHA-256) made with the test signing key. With breakAt > 0 a
// response that starts at byte 0 is cut off after breakAt bytes, so a client must resume.
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace CalmeRoServer
{
    public class PackageFileServer
    {
        private readonly HttpListener m_listener = new HttpListener();
        private readonly string m_folder;
        private readonly X509Certificate2 m_signingKey;
        private readonly long m_breakAt;

        public PackageFileServer(string prefix, string folder, X509Certificate2 signingKey, long breakAt)
        {
            m_listener.Prefixes.Add(prefix);
            m_folder = folder;
            m_signingKey = signingKey;
            m_breakAt = breakAt;
        }

        public void Start()
        {
            m_listener.Start();
            new Thread(() =>
            {
                while (m_listener.IsListening)
                {
                    HttpListenerContext context = m_listener.GetContext();
                    ThreadPool.QueueUserWorkItem(state => Serve(context));
                }
            }) { IsBackground = true }.Start();
        }

        private void Serve(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            try
            {
                byte[] content = Read(Path.GetFileName(Uri.UnescapeDataString(context.Request.Url.AbsolutePath)));
                if (content == null)
                {
                    response.StatusCode = 404;
                    response.Close();
                    return;
                }
                long offset = 0;
                string range = context.Request.Headers["Range"];
                if (range != null && range.StartsWith("bytes=") && range.EndsWith("-"))
                {
                    offset = Math.Min(long.Parse(range.Substring(6, range.Length - 7)), content.Length);
                    response.StatusCode = 206;
                    response.AddHeader("Content-Range", string.Format("bytes {0}-{1}/{2}", offset, content.Length - 1, content.Length));
                }
                response.ContentLength64 = content.Length - offset;
                Console.WriteLine("GET {0} from {1}", context.Request.Url.AbsolutePath, offset);
                if (offset == 0 && m_breakAt > 0 && content.Length > m_breakAt)
                {
                    response.OutputStream.Write(content, 0, (int)m_breakAt);
                    response.OutputStream.Flush();
                    Console.WriteLine("  cut off after {0} bytes", m_breakAt);
                    response.Abort();
                    return;
                }
                response.OutputStream.Write(content, (int)offset, (int)(content.Length - offset));
                response.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("  " + ex.Message);
                response.Abort();
            }
        }

        private byte[] Read(string name)
        {
            string path = Path.Combine(m_folder, name);
            if (File.Exists(path))
            {
                return File.ReadAllBytes(path);
            }
            string package = Path.Combine(m_folder, Path.GetFileNameWithoutExtension(name));
            if (name.EndsWith(".sig") && File.Exists(package))
            {
                using (RSA key = m_signingKey.GetRSAPrivateKey())
                {
                    return key.SignData(File.ReadAllBytes(package), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                }
            }
            return null;
        }
    }
}
