// Issue code, compiled by the platform validator at run time: an issue extension named after the issue.
using System.IO;
using Galbemex.Services.PlatformValidator.Core;
using Galbemex.Services.PlatformValidator.Core.Extensions;

public class WorkFolder : IssueExtension
{
    public override IssueState Detect(IssueExtensionArgument arg)
    {
        string folder = Path.Combine(GetProperty("PlatformValidatorDirectory"), GetText("folderName"));
        if (Directory.Exists(folder))
        {
            arg.Reporter.Log(GetTextF("present", folder));
            return IssueState.Success;
        }
        if (!arg.DoRepair)
        {
            arg.Reporter.Warn(GetTextF("missing", folder));
            return IssueState.Failed;
        }
        Directory.CreateDirectory(folder);
        arg.Reporter.Info(GetTextF("created", folder));
        return IssueState.Repaired;
    }
}
