/*
 * Handles one Windows Installer message with its record, buttons, icon and default button, and
 * returns the message result.
 */
using Microsoft.Deployment.WindowsInstaller;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    public interface IProcessMessageHandler
    {
        MessageResult ProcessMessage(InstallMessage messageType, Record messageRecord, MessageButtons buttons,
                                     MessageIcon icon, MessageDefaultButton defaultButton);
    }
}
