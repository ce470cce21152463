using System.Windows;
using System.Windows.Controls;
using Galbemex.Services.Installer.EmbeddedUI.Base;

namespace Galbemex.Services.Installer.EmbeddedUI.StandardPages
{
    /// <summary>
    /// A small modal window showing the translated please-wait text while the page works; the page
    /// closes it when the work is done.
    /// </summary>
    public class PleaseWaitWindow : Window
    {
        public PleaseWaitWindow(string languageTag)
        {
            WindowStyle = WindowStyle.ToolWindow;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            Content = new TextBlock { Text = Translator.Instance.TranslateText(languageTag), Margin = new Thickness(24) };
        }
    }
}
