using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Galbemex.Services.Installer.EmbeddedUI.Base;

namespace Galbemex.Services.Installer.EmbeddedUI.StandardPages.Controls
{
    /// <summary>
    /// The read-only, scrolling box of instructions or messages beside a page's choices. Its text is
    /// the translation of LanguageTagText, or what the page writes to Text.
    /// </summary>
    public class InstructionsBoxControl : TextBox
    {
        public InstructionsBoxControl()
        {
            IsReadOnly = true;
            TextWrapping = TextWrapping.Wrap;
            VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
        }

        /// <summary>The language tag (VRI) of the box's text.</summary>
        public string LanguageTagText
        {
            get { return Base.Page.GetVRI(this); }
            set { Base.Page.SetVRI(this, value); }
        }

        /// <summary>Reads a text bound to the box again from its source.</summary>
        public void RefreshBinding()
        {
            BindingExpression binding = GetBindingExpression(TextProperty);
            if (binding != null)
            {
                binding.UpdateTarget();
            }
        }
    }
}
