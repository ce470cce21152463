/*
 * Builds a page whose only content is a wrapping text block, handed to SetVRI with the language
 * tag the page was created with.
 */
using System.Windows;
using System.Windows.Controls;
using Galbemex.Services.Installer.EmbeddedUI.Base;

namespace Galbemex.Services.ApplicationChainer.Pages
{
    /// <summary>
    /// A page that shows one translated text.
    /// </summary>
    public class BasicPage : Galbemex.Services.Installer.EmbeddedUI.Base.Page
    {
        public BasicPage(string languageTag)
        {
            var text = new TextBlock { TextWrapping = TextWrapping.Wrap };
            SetVRI(text, languageTag);
            Content = text;
        }
    }
}
