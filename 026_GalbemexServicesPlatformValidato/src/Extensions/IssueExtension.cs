using System;
using Galbemex.Core.Setup;


namespace Galbemex.Services.PlatformValidator.Core.Extensions {
  /// <summary>
  /// Base for issue-specific code that runs against one Issue; it derives from MarshalByRefObject
  /// so it can be called across an application domain boundary by reference.
  /// </summary>
  public class IssueExtension : MarshalByRefObject {
    private Issue m_issue;


    public Issue MyIssue {
      get { return m_issue; }
    }

    /// <summary>
    /// Returning null gives the remoting lease no expiry, so the object lives as long as its domain
    /// instead of being collected after the default lease.
    /// </summary>
    public override object InitializeLifetimeService() {
      return null;
    }

    /// <summary>
    /// Sets the specified property to the specified value.
    /// </summary>
    /// <param name="name">The name of the property to set.</param>
    /// <param name="value">The property value.</param>
    public void SetProperty(string name, string value) {
      // InitializeIssueExtension must run first; until then MyIssue is null and every forwarding
      // member throws.
      MyIssue.SetProperty(name, value);
    }

    /// <summary>
    /// Gets the specified property.
    /// </summary>
    /// <param name="name">The name of the property to get.</param>
    /// <returns>The specified property.</returns>
    public string GetProperty(string name) {
      return MyIssue.GetProperty(name);
    }


    public Galbemex.Services.PlatformValidator.Core.Diagnostics.Logger Logger {
      get { return MyIssue.Logger; }
    }

    public string GetText(string id) {
      return MyIssue.GetText(id);
    }
    /// <summary>
    /// The looked-up text is the format string, so literal braces in it must be doubled. For
    /// example, "Missing {0}" with "abc" gives "Missing abc".
    /// </summary>
    public string GetTextF(string id, params string[] extra) {
      string res = string.Format(GetText(id), extra);
      return res;
    }

    /// <summary>
    /// The issue is stored before Initialize runs, so overrides can already use MyIssue, GetText
    /// and Logger.
    /// </summary>
    public void InitializeIssueExtension(Issue issue) {
      m_issue = issue;
      Initialize();
    }
    public void UninitializeIssueExtension() {
      Uninitialize();
    }

    /// <summary>
    /// Overrides report the detected state; this default reports Unresolved.
    /// </summary>
    public virtual IssueState Detect(IssueExtensionArgument arg) {
      return IssueState.Unresolved;
    }

    public virtual void Initialize() {
    }

    public virtual void Uninitialize() {
    }
  }


  /// <summary>
  /// The arguments for the Detect and Repair methods, passed in by the calling framework.
  /// </summary>
  [Serializable]
  public class IssueExtensionArgument {
    public System.Windows.Forms.IWin32Window ParentWindow;
    public bool AllowGui;
    public bool DoRepair;
    public Galbemex.Services.PlatformValidator.Core.Diagnostics.Logger Reporter;
    public Galbemex.Core.Text.InfoNode Arguments;

    /// <summary>
    /// Initializes a new instance of the <see cref="IssueExtensionArgument"/> class.
    /// </summary>
    /// <param name="parentWindow">The parent window.</param>
    /// <param name="allowGui">if set to <c>true</c> [allow GUI].</param>
    /// <param name="doRepair">if set to <c>true</c> [do repair].</param>
    /// <param name="reporter">The reporter.</param>
    /// <param name="arguments">The arguments.</param>
    public IssueExtensionArgument(System.Windows.Forms.IWin32Window parentWindow, bool allowGui, bool doRepair, Galbemex.Services.PlatformValidator.Core.Diagnostics.Logger reporter, Galbemex.Core.Text.InfoNode arguments) {
      ParentWindow = parentWindow;
      AllowGui = allowGui;
      DoRepair = doRepair;
      Reporter = reporter;
      Arguments = arguments;
    }
  }
}
