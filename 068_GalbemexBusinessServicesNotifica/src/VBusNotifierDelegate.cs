/*
 * Handler signature receiving the sender and a VBusNotifierEventArgs instance for notifier events.
 */
namespace Galbemex.BusinessServices.Notifications
{
    public delegate void VBusNotifierDelegate(object sender, VBusNotifierEventArgs e);
}
