// Stand-in for the platform validator's issue web server, which can't be had here. It serves the
// issue files in one folder over HTTP on 127.0.0.1: "/" answers with the issue list that
// ValidatorManager.DownloadIssues reads (<IssueCollection><Issue id version codefile/>), built from
// the folder's issue files (<issue id="..."><version>...</version>); any other path answers with the
// file of that name. An issue's code file is <issue file name>.cs, fetched as <code file>.txt.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace PlatformValidatorIssueServer
{
    public sealed class IssueServer : IDisposable
    {
        private readonly HttpListener m_listener = new HttpListener();
        private readonly string m_folder;

        /// <param name="prefix">Where to listen, e.g. http://127.0.0.1:18715/</param>
        /// <param name="folder">The folder holding the issue files.</param>
        public IssueServer(string prefix, string folder)
        {
            m_folder = folder;
            m_listener.Prefixes.Add(prefix);
            m_listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (m_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = m_listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                string name = Uri.UnescapeDataString(context.Request.Url.AbsolutePath.TrimStart('/'));
                byte[] body = null;
                if (name.Length == 0)
                    body = Encoding.UTF8.GetBytes(IssueList());
                else if (name.IndexOfAny(new[] { '/', '\\' }) < 0 && File.Exists(Path.Combine(m_folder, name)))
                    body = File.ReadAllBytes(Path.Combine(m_folder, name));
                else if (name.EndsWith(".txt") && File.Exists(Path.Combine(m_folder, name.Substring(0, name.Length - 4))))
                    body = File.ReadAllBytes(Path.Combine(m_folder, name.Substring(0, name.Length - 4)));
                context.Response.StatusCode = body == null ? 404 : 200;
                if (body != null)
                    context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private string IssueList()
        {
            XmlDocument list = new XmlDocument();
            XmlElement root = list.CreateElement("IssueCollection");
            list.AppendChild(root);
            foreach (string file in Directory.GetFiles(m_folder, "*.xml"))
            {
                XmlDocument issueFile = new XmlDocument();
                issueFile.Load(file);
                XmlElement issue = issueFile.DocumentElement;
                XmlElement entry = list.CreateElement("Issue");
                entry.SetAttribute("id", issue.GetAttribute("id"));
                entry.SetAttribute("version", issue["version"].InnerText);
                entry.SetAttribute("codefile", Path.GetFileNameWithoutExtension(file) + ".cs");
                root.AppendChild(entry);
            }
            return list.OuterXml;
        }

        public void Dispose()
        {
            m_listener.Close();
        }
    }
}
