/*
 * Loads validation issues from XML files in an issue directory and drives them from command-line
 * switches: detect, repair, filter, write text reports, and load user data. FindIssues rebuilds
 * the issue collection from disk, reapplies the stored filter and clears a scratch cache folder
 * that the loaded issues are given. Execute consumes the switches it recognises by nulling them,
 * so anything left over is logged as unknown. DownloadIssues fetches newer issue definitions from
 * a configured server into a per-user machine cache, then copies them into the issue directory.
 * Stop and Dispose halt every issue's plugins, and Dispose also deletes the cache folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Threading;
using System.Globalization;

using Galbemex.Core.IO;
using Galbemex.Core.Setup;
using Galbemex.Core.Text;

using Galbemex.Services.PlatformValidator.Core.Diagnostics;

namespace Galbemex.Services.PlatformValidator.Core {
  public class ValidatorManager : IDisposable {
    private const string CacheDirectoryName = "Cache";

    private InfoNode m_userData;
    public InfoNode UserData {
      get { return m_userData; }
      set { m_userData = value; }
    }


    private string m_filter;
    private IssueCollection m_issues;
    /// <summary>
    /// Absolute path, fixed by the constructor; FindIssues reads issue files from here and
    /// DownloadIssue copies files into it.
    /// </summary>
    private string m_issueDirectory;
    /// <summary>
    /// Filled lazily by MachineIssueCache; stays null until first use.
    /// </summary>
    private DirectoryInfo m_machineIssueCache;

    public static ValidatorManager Create(string path) {
      return new ValidatorManager(path);
    }

    private bool m_useGui = true;
    /// <summary>
    /// An empty or null path becomes "Issues" and is resolved against the product installation
    /// path. Issues are loaded right away, so Issues is never null after construction.
    /// </summary>
    public ValidatorManager(string path) {
      if (string.IsNullOrEmpty(path)) {
        path = "Issues";
      }
      string basePath = FilePath.GetBasePath(FilePath.BasePath.ProductInstallationPath);
      m_issueDirectory = FilePath.GetAbsolutePath(basePath, path);

      FindIssues();
    }
    public Logger Logger {
      get { return Sys.Logger; }
    }
    public string CachePath {
      get;
      private set;
    }

    /// <summary>
    /// Strips one leading '/' or '-' and splits at the first ':'. For example, "/Filter:abc"
    /// returns "Filter" with value "abc", "-NoGui" returns "NoGui" with value null, and "Log:"
    /// returns "Log" with value null because nothing follows the colon.
    /// </summary>
    private string ParseArg(string line, out string value) {
      value = null;
      int pos = 0;
      if ("/-".IndexOf(line[pos]) >= 0) pos++;
      int split = line.IndexOf(':', pos);
      if (split < 0) {
        return line.Substring(pos);
      }
      string result = line.Substring(pos, split - pos);
      split++;
      if (split == line.Length) {
        return result;
      }
      value = line.Substring(split);
      return result;
    }

    /// <summary>
    /// The name match ignores case. Only the first match is taken, and its slot is set to null so
    /// Execute can later report the leftovers; a repeated switch stays in args and is logged as
    /// unknown.
    /// </summary>
    private bool GetArg(string name, out string value, string[] args) {
      for (int ix = 0; ix < args.Length; ix++) {
        if (args[ix] != null) {
          string arg;
          string key = ParseArg(args[ix], out arg);
          if (string.Compare(name, key, true) == 0) {
            value = arg;
            args[ix] = null;
            return true;
          }
        }
      }
      value = null;
      return false;
    }

    /// <summary>
    /// Switches run in a fixed order: Filter, detection, NoGui, Repair, Log, TryRepair, Report,
    /// Data. The Filter switch comes first because it reloads the collection that the later steps
    /// walk. Returns the count of failed issues if detection or repair ran, for example 1 when one
    /// of three issues failed; otherwise it returns -1.
    /// </summary>
    public int Execute(string[] args) {
      string arg;
      if (GetArg("Filter", out arg, args)) {
        this.Filter = arg;
      }

      bool detected = false;
      // Detection runs unless NoDetect is given.
      if (!GetArg("NoDetect", out arg, args)) {
        foreach (Issue issue in this.Issues) {
          issue.Detect(null, false);
        }
        detected = true;
      }

      if (GetArg("NoGui", out arg, args)) {
        int failed = 0;
        // If there are no failed issues, run without GUI
        foreach (Issue issue in this.Issues) {
          if (issue.State == IssueState.Failed) {
            failed++;
          }
        }
        // With NoGui, the GUI is turned off only when no issue is in the Failed state. Without
        // detection, this checks whatever state the issues already hold.
        if (failed == 0) {
          this.UseGui = false;
        }
      }

      if (GetArg("Repair", out arg, args)) {
        foreach (Issue issue in this.Issues) {
          issue.Repair(null, false);
        }
        detected = true;
      }

      if (GetArg("Log", out arg, args)) {
        using (StreamWriter writer = new StreamWriter(arg)) {
          foreach (Issue issue in this.Issues) {
            if (!detected) {
              issue.Detect(null, false);
            }
            writer.WriteLine("***** {0}: {1}", issue.Id, issue.State);
            writer.WriteLine(issue.Report);
            writer.WriteLine();
            writer.WriteLine();
            writer.WriteLine();
          }
        }
      }

      if (GetArg("TryRepair", out arg, args)) {
        if (!detected) {
          foreach (Issue issue in this.Issues) {
            issue.Detect(null, false);
          }
        }
        bool removed;
        int failed;
        // Removes successful issues one per pass and breaks out after each removal, so the foreach
        // never continues over a changed collection. The last pass, which removes nothing, leaves
        // failed holding the final count of failed issues; any failure switches the GUI back on.
        do {
          removed = false;
          failed = 0;
          foreach (Issue issue in this.Issues) {
            IssueState state = issue.State;
            if (state == IssueState.Failed) { failed++; }
            if (state == IssueState.Success) {
              Issues.Remove(issue);
              removed = true;
              break;
            }
          }
        } while (removed);
        if (failed > 0) {
          this.UseGui = true;
        }
      }

      if (GetArg("Report", out arg, args)) {
        using (StreamWriter writer = new StreamWriter(arg)) {
          foreach (Issue issue in this.Issues) {
            if (!detected) {
              issue.Detect(null, false);
            }
            writer.WriteLine("***** {0}: {1}", issue.Id, issue.State);
            writer.WriteLine(issue.Report);
            writer.WriteLine();
            writer.WriteLine();
            writer.WriteLine();
          }
        }
      }
      if (GetArg("Data", out arg, args)) {
        try {
          int count = 0;
          // Every node in the file is assigned in turn, so the last node wins; more than one node
          // only produces a warning.
          foreach (InfoNode node in InfoNode.FromFile(arg)) {
            this.UserData = node;
            count++;
          }
          if (count > 1) {
            Sys.Logger.Warn(string.Format("Expected single infonode in file referred by Data, {0}, found {1}", arg, count));
          }
        }
        catch (ApplicationException ex) {
          Sys.Logger.Error(string.Format("Error parsing data arguments as infonode", arg), ex);
        }
      }

      // Any slot that GetArg did not null out is an unrecognised switch.
      foreach (string line in args) {
        if (line != null) {
          Sys.Logger.Error(string.Format("Unknown argument {0}", line));
        }
      }

      if (detected) {
        int failed = 0;
        foreach (Issue issue in this.Issues) {
          if (issue.State == IssueState.Failed) {
            failed++;
          }
        }
        return failed;
      } else {
        return -1;
      }
    }








    public bool UseGui {
      get { return m_useGui; }
      set { m_useGui = value; }
    }

    public string Filter {
      get {
        return m_filter;
      }
      // Calls FindIssues, which reapplies the old stored filter while reloading, and then applies
      // the new filter. m_filter changes only after that.
      set {
        this.ExecuteFilter(value, true);
        m_filter = value;
      }
    }
    private void ExecuteFilter(string filter, bool reload) {
      if (reload) this.FindIssues();
      this.ExecuteFilter(filter);
    }
    private void ExecuteFilter() {
      this.ExecuteFilter(m_filter, false);
    }
    private void ExecuteFilter(string filter) {
      // A null or empty filter leaves the collection untouched.
      if (string.IsNullOrEmpty(filter)) return;
      this.Issues.Filter(filter);
    }

    public void FindIssues() {
      IssueCollection results = new IssueCollection();
      DirectoryInfo dirInfo = new DirectoryInfo(this.IssueDirectory);
      CultureInfo cultureInfo = Thread.CurrentThread.CurrentUICulture;
      Sys.Logger.Log(string.Format("Locale used is {0}", cultureInfo.Name));
      // Assigned before the directory check, so a missing directory leaves an empty collection
      // instead of null. CachePath is only set when the directory exists.
      m_issues = results;
      if (dirInfo.Exists) {
        CachePath = Path.Combine(IssueDirectory, string.Concat(CacheDirectoryName, Path.DirectorySeparatorChar));
        // The cache folder is wiped before any issue is created with it.
        this.ClearCachePath();
        foreach (FileInfo fileInfo in dirInfo.GetFiles("*.xml")) {
          // Picks a culture-specific variant of each XML file for the current UI culture. A file
          // that fails to load is logged and skipped, so one bad file does not stop the others.
          string fileName = FilePath.FindSatelliteFile(IssueDirectory, fileInfo.Name, cultureInfo);
          Sys.Logger.Log(String.Format("Reading issue-file {0}", fileName));
          try {
            Issue issue = Issue.CreateFromXmlPath(fileName, this.CachePath, true);
            results.Add(issue);
          }
          catch (Exception ex) {
            Sys.Logger.Warn(String.Format("Exception reading issue-file {0}", fileName), ex);
          }
        }
        this.ExecuteFilter();
      }
    }

    internal void ClearCachePath() {
      try {
        // Directory.Exists is false for a null CachePath. Delete errors are logged at Info level
        // and swallowed, so callers such as Dispose never see them.
        if (Directory.Exists(CachePath)) {
          Directory.Delete(CachePath, true);
        }
      }
      catch (Exception ex) {
        Sys.Logger.Info(string.Format("Can't clear cache path: {0}", ex));
      }
    }

    public void Reload() {
      // Plugins of the current issues are reloaded before FindIssues replaces the collection with
      // new Issue objects.
      foreach (Issue issue in m_issues) {
        issue.PluginManager.ReloadPlugins();
      }
      FindIssues();
    }

    public void DownloadIssues() {
      IList<IssueIdentifier> serverIssues = this.DownloadLoadIssueList();
      foreach (IssueIdentifier serverIssue in serverIssues) {
        Issue localIssue = this.GetIssue(serverIssue.Id);
        // A server issue is fetched when no local issue has its id, or when the local version is
        // lower.
        if ((localIssue == null) || (localIssue.Version < serverIssue.Version)) {
          this.DownloadLoadIssue(serverIssue);
        }
      }

    }

    private IList<IssueIdentifier> DownloadLoadIssueList() {
      List<IssueIdentifier> serverIssues = new List<IssueIdentifier>();
      System.Net.WebClient wc = new System.Net.WebClient();
      string xmlString;
      try {
        xmlString = wc.DownloadString(ServerUri);
      }
      catch (System.Net.WebException ex) {
        string text = "Error downloading issue list from " + ValidatorManager.ServerUri;
        throw new DownloadIssuesException(text, ex);
      }
      XmlDocument issues = new XmlDocument();
      // LoadXml sits outside the try, so malformed XML surfaces as the XmlException itself. Errors
      // inside the try, including the InvalidDataException it throws itself and an invalid version
      // attribute, are wrapped in DownloadIssuesException.
      issues.LoadXml(xmlString);
      try {
        if (issues.DocumentElement.Name != "IssueCollection") throw new System.IO.InvalidDataException("Expected IssueCollection, received " + issues.DocumentElement.Name);
        foreach (XmlNode nIssue in issues.DocumentElement.ChildNodes) {
          if (nIssue is XmlElement) {
            XmlElement xEl = (XmlElement)nIssue;
            string id = xEl.GetAttribute("id");
            Version version = new Version(xEl.GetAttribute("version"));
            string codefile = xEl.GetAttribute("codefile");
            // Server-supplied names become local file paths, so anything other than a bare file
            // name is rejected.
            if (!IsPlainFileName(id) || !IsPlainFileName(codefile)) throw new System.IO.InvalidDataException("Invalid issue id or code file name: " + id + ", " + codefile);
            serverIssues.Add(new IssueIdentifier(id, version, codefile));
          }
        }
      }
      catch (Exception ex) {
        string text = "Error parsing issue list from " + ValidatorManager.ServerUri;
        throw new DownloadIssuesException(text, ex);
      }
        

      return serverIssues;
    }

    /// <summary>
    /// True only for a non-empty name with no invalid file-name characters, not "." or "..", and no
    /// directory part. For example, "a.xml" passes, while "x/a.xml" fails because GetFileName
    /// returns "a.xml".
    /// </summary>
    private static bool IsPlainFileName(string name) {
      return !string.IsNullOrEmpty(name)
        && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
        && name != "." && name != ".."
        && Path.GetFileName(name) == name;
    }

      private static System.Uri ServerUri {
        get {
          // Read from app settings on every access, with a built-in default. Relative file names
          // are resolved against this base, so without a trailing slash its last path segment
          // would be replaced.
          return new System.Uri(System.Configuration.ConfigurationManager.AppSettings["PlatformValidatorServerUri"] ?? "http://pvalid.webservice.example/");
        }
      }
      private void DownloadLoadIssue(IssueIdentifier serverIssue) {
        FileInfo cachedXmlFile = new FileInfo( Path.Combine(MachineIssueCache.FullName, serverIssue.XmlFileName));
        Issue cachedIssue = null;
        // A cached XML file counts only if it parses and its code file is also in the machine
        // cache. A read error is logged and treated as no cache.
        if (cachedXmlFile.Exists) {
          try { 
            cachedIssue = Issue.CreateFromXmlPath(cachedXmlFile.FullName, this.CachePath, false);
            if (!System.IO.File.Exists(Path.Combine(MachineIssueCache.FullName, serverIssue.CodeFileName)))
            {
                cachedIssue = null;
            }
          }
          catch(Exception ex){
            Sys.Logger.Warn(String.Format("Exception reading issue-file {0}", cachedXmlFile.FullName), ex);
          }
        }
        if ((cachedIssue == null) || (cachedIssue.Version < serverIssue.Version)) {
          this.DownloadIssue(serverIssue);
        }
        // Runs whether or not a download happened, overwriting the copies in the issue directory
        // with the machine-cache files.
        CopyIssue(serverIssue);
      }

    private void CopyIssue(IssueIdentifier serverIssue) {
      System.IO.File.Copy(Path.Combine(MachineIssueCache.FullName, serverIssue.XmlFileName), Path.Combine(IssueDirectory, serverIssue.XmlFileName), true);
      System.IO.File.Copy(Path.Combine(MachineIssueCache.FullName, serverIssue.CodeFileName), Path.Combine(IssueDirectory, serverIssue.CodeFileName), true);
    }

    private void DownloadIssue(IssueIdentifier serverIssue) {
      System.Net.WebClient wc = new System.Net.WebClient();
      string fileName = null;
      try {
        // fileName tracks which of the two downloads is under way, so the exception message names
        // the file that failed.
        fileName = serverIssue.XmlFileName;
        System.Uri uri = new System.Uri(ServerUri, fileName);
        wc.DownloadFile(uri, Path.Combine(MachineIssueCache.FullName, fileName));
        fileName = serverIssue.CodeFileName;
        // The code file is requested with ".txt" appended but saved under its plain name.
        uri = new System.Uri(ServerUri, fileName + ".txt");
        wc.DownloadFile(uri, Path.Combine(MachineIssueCache.FullName, fileName));
      }
      catch (System.Net.WebException ex) {
        throw new DownloadIssuesException("Error downloading file " + fileName, ex);
      }
    }


  public IssueCollection Issues {
    get { return m_issues; }
  }
  /// <summary>
  /// A linear scan with a case-sensitive id comparison; returns the first match, or null if none
  /// matches.
  /// </summary>
  private Issue GetIssue(string id) {
    foreach (Issue issue in this.Issues) {
      if (issue.Id == id) return issue;
    }
    return null;
  }

  public string IssueDirectory {
    get { return m_issueDirectory; }
  }

  public DirectoryInfo MachineIssueCache {
    get {
      if (m_machineIssueCache == null) {
        // A per-user folder under local application data, created on first access if it is
        // missing.
        m_machineIssueCache = new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Galbemex\PlatformValidator\IssueCache"));
        if (!m_machineIssueCache.Exists) {
          m_machineIssueCache.Create();
        }
      }
      return m_machineIssueCache;
    }
  }

  public void Stop() {
    foreach(Issue issue in m_issues) {
      issue.PluginManager.Stop();
    }
  }
  /// <summary>
  /// Same plugin shutdown as Stop, and also deletes the cache folder created by FindIssues.
  /// </summary>
  public void Dispose() {
    foreach (Issue issue in m_issues) {
      issue.PluginManager.Stop();
    }
    this.ClearCachePath();
  }

  public void Report(Stream saveStream) {

    XmlDocument doc = new XmlDocument();
    XmlElement reportElement = doc.CreateElement("PlatformValidatorReport");
    doc.AppendChild(reportElement);

    XmlElement issueCollectionElement = doc.CreateElement("IssueCollection");
    reportElement.AppendChild(issueCollectionElement);

    foreach (Issue issue in this.m_issues) {
      XmlElement issueElement = doc.CreateElement("Issue");
      issueCollectionElement.AppendChild(issueElement);

      XmlAttribute att = doc.CreateAttribute("Id");
      issueElement.Attributes.Append(att);
      att.Value = issue.Id;

      att = doc.CreateAttribute("State");
      issueElement.Attributes.Append(att);
      att.Value = issue.State.ToString();

      // InnerText escapes the report text, so markup in a report does not change the document
      // structure.
      issueElement.InnerText = issue.Report;
    }

    // An XmlWriter created from a stream leaves that stream open by default, so closing the writer
    // here hands saveStream back to the caller still usable.
    XmlWriter writer = XmlWriter.Create(saveStream);
    doc.WriteTo(writer);
    writer.Flush();
    writer.Close();


  }
  }
}
