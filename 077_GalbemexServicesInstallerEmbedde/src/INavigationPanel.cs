/*
 * Declares a wizard navigation panel: five button events (Next, Back, Cancel, Finish, Skip), an
 * enabled flag and a visible flag for each of those buttons, an Initialize call and the
 * UserControl that shows the panel. The Next button also has a settable tooltip tag and a text
 * that can be overridden and reset.
 */
using System;
using System.Windows.Controls;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    public interface INavigationPanel
    {
        event EventHandler<EventArgs> Next;
        event EventHandler<EventArgs> Back;
        event EventHandler<EventArgs> Cancel;
        event EventHandler<EventArgs> Finish;
        event EventHandler<EventArgs> Skip;

        void Initialize();

        UserControl UIElement { get; }

        bool EnableNext { get; set; }

        bool EnableBack { get; set; }

        bool EnableFinish { get; set; }

        bool EnableCancel { get; set; }

        bool EnableSkip { get; set; }

        bool VisibleNext { get; set; }

        bool VisibleBack { get; set; }

        bool VisibleFinish { get; set; }

        bool VisibleCancel { get; set; }

        bool VisibleSkip { get; set; }


        string ToolTipNextLanguageTag { get; set; }

        void SetTextOnNextButton(string text);

        void ResetNextText();
        }
}
