using System.Windows.Threading;

using Microsoft.Deployment.WindowsInstaller;

using Galbemex.Services.Installer.EmbeddedUI.Base;

namespace Galbemex.Services.ApplicationChainer
{
  // This class is used to forward all messages receiving by the Chainer when installing the sub packages to the progress page
  internal class ChainerProcessMessageHandler : IProcessMessageHandler
  {
    private readonly IProgressPage m_progressPage;

    public ChainerProcessMessageHandler(IProgressPage progressPage)
    {
      m_progressPage = progressPage;
    }

    /// <summary>
    /// Every message is logged and forwarded. The result is always OK, whatever the buttons
    /// offered.
    /// </summary>
    MessageResult IProcessMessageHandler.ProcessMessage(InstallMessage messageType, Record messageRecord, MessageButtons buttons, MessageIcon icon, MessageDefaultButton defaultButton)
    {
      InstallerLogger.Instance.Info(messageType.ToString(), messageRecord);
      SendMessage(messageType, messageRecord);
      return MessageResult.OK;
    }


    private void SendMessage(InstallMessage messageType, Record messageRecord)
    {
      // Runs synchronously on the progress page's UI thread at Send priority. The installer thread
      // waits until the page has handled the record.
      m_progressPage.UIElement.Dispatcher.Invoke(DispatcherPriority.Send, new System.Action(() => m_progressPage.ProcessMessage(messageType, messageRecord)));
    }
  }
}
