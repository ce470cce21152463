using System;

namespace Galbemex.Services.Installer.EmbeddedUI
{
    /// <summary>
    /// Wraps the WPF window's handle as a Windows Forms owner window for message boxes.
    /// </summary>
    internal class OldWindow : System.Windows.Forms.IWin32Window
    {
        public OldWindow(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; private set; }
    }
}
