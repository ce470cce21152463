using System.Threading;

using Galbemex.Services.Installer.EmbeddedUI;
using Galbemex.Services.Installer.EmbeddedUI.Base;

using System.Collections.ObjectModel;


namespace Galbemex.Services.ApplicationChainer
{
  // ProgressPhase display a progressBar during the installation of all sub packages
  internal class ChainerProgressPhase : ProgressPhase
  {
   
    /// <summary>
    /// The start event is passed to the base phase unchanged.
    /// </summary>
    public ChainerProgressPhase(INavigationPanel navigationPanel, Collection<Page> pages, ManualResetEvent installStartEvent)
      : base(navigationPanel, pages, installStartEvent)
    {
    }

    protected override void OnPhaseEnter()
    {
      // The base runs first, so this override leaves cancel disabled even if the base enables it
      // on entry.
      base.OnPhaseEnter();
      // Disable the cancel button during installationphase
      NavigationPanel.EnableCancel = false;
    }
  }
}
