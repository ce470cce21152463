// Issue code, compiled by the platform validator at run time: a static Detect on a class named after the issue.
using System;
using System.Windows.Forms;
using Galbemex.Services.PlatformValidator.Core;

public static class MonoRuntime
{
    public static IssueState Detect(Issue issue, bool doRepair, bool allowGui, IWin32Window parentWindow)
    {
        bool mono = Type.GetType("Mono.Runtime") != null;
        issue.Logger.Log(mono ? "Running on Mono" : "Not running on Mono");
        return mono ? IssueState.Success : IssueState.NotRelevant;
    }
}
