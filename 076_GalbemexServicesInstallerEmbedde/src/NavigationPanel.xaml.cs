/*
 * A WPF control with five wizard buttons (Next, Back, Cancel, Finish, Skip): boolean properties
 * switch each button's enabled state and visibility, and each click raises a matching public event
 * with this control as sender. The button fields are created by the XAML that Initialize loads
 * through InitializeComponent, so Initialize must run before any property or method here touches a
 * button. Text and tooltips for Next pass through Translator.Instance.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Galbemex.Services.Installer.EmbeddedUI.Base;

namespace Galbemex.Services.Installer.EmbeddedUI
{
    public partial class NavigationPanel : UserControl, INavigationPanel
    {
        /// <summary>
        /// Holds the untranslated tag, so the getter returns exactly what was assigned, not the
        /// translated tooltip text.
        /// </summary>
        private string m_toolTipNextLanguageTag;

        public event EventHandler<EventArgs> Next;
        public event EventHandler<EventArgs> Back;
        public event EventHandler<EventArgs> Cancel;
        public event EventHandler<EventArgs> Finish;
        public event EventHandler<EventArgs> Skip;


        /// <summary>
        /// Returns the control itself, so a host that only holds the interface can still place it
        /// in a layout.
        /// </summary>
        public UserControl UIElement
        {
            get { return this; }
        }

        #region NavigationPanel Properties

        public bool EnableNext
        {
            get { return btnNext.IsEnabled; }
            set { btnNext.IsEnabled = value; }
        }

        public bool EnableBack
        {
            get { return btnBack.IsEnabled; }
            set { btnBack.IsEnabled = value; }
        }

        public bool EnableFinish
        {
            get { return btnFinish.IsEnabled; }
            set { btnFinish.IsEnabled = value; }
        }

        public bool EnableCancel
        {
            get { return btnCancel.IsEnabled; }
            set { btnCancel.IsEnabled = value; }
        }

        public bool EnableSkip
        {
            get { return btnSkip.IsEnabled; }
            set { btnSkip.IsEnabled = value; }
        }

        /// <summary>
        /// Hiding Next, Finish, Cancel or Skip uses Hidden, so the button keeps its space and the
        /// other buttons stay where they are.
        /// </summary>
        public bool VisibleNext
        {
            get { return CheckIsButtonVisible(btnNext); }
            set { SetButtonVisibleOrHidden(btnNext, value); }
        }

        /// <summary>
        /// Back alone collapses when hidden, so its slot is freed and the layout can close the gap.
        /// </summary>
        public bool VisibleBack
        {
            get { return CheckIsButtonVisible(btnBack); }
            set { SetButtonVisibleOrCollapsed(btnBack, value); }
        }

        public bool VisibleFinish
        {
            get { return CheckIsButtonVisible(btnFinish); }
            set { SetButtonVisibleOrHidden(btnFinish, value); }
        }

        public bool VisibleCancel
        {
            get { return CheckIsButtonVisible(btnCancel); }
            set { SetButtonVisibleOrHidden(btnCancel, value); }
        }

        public bool VisibleSkip
        {
            get { return CheckIsButtonVisible(btnSkip); }
            set { SetButtonVisibleOrHidden(btnSkip, value); }
        }

        public string ToolTipNextLanguageTag
        {
            get { return m_toolTipNextLanguageTag; }
            set
            {
                m_toolTipNextLanguageTag = value;
                // A null or empty tag clears the tooltip instead of asking the translator to
                // translate an empty key.
                btnNext.ToolTip = string.IsNullOrEmpty(m_toolTipNextLanguageTag)
                                      ? null
                                      : Translator.Instance.TranslateText(m_toolTipNextLanguageTag);
            }
        }

        public void SetTextOnNextButton(string text)
        {
            // A null or empty text is ignored and the current caption stays; pass a real key or
            // use ResetNextText to change it.
            if (string.IsNullOrEmpty(text)) return;
            btnNext.Content = Translator.Instance.TranslateText(text);
        }

        public void ResetNextText()
        {
            // Passes the whole button to the translator instead of setting Content directly, so
            // its caption is translated again through the element.
            Translator.Instance.TranslateElement(btnNext);
        }

        #endregion

        public void Initialize()
        {
            InitializeComponent();
        }

        #region NavigationPanel Events

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            OnBack();
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            OnNext();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            OnCancel();
        }

        private void btnFinish_Click(object sender, RoutedEventArgs e)
        {
            OnFinish();
        }

        private void btnSkip_Click(object sender, RoutedEventArgs e)
        {
            OnSkip();
        }

        private void OnBack()
        {
            OnEvent(Back);
        }

        private void OnNext()
        {
            OnEvent(Next);
        }

        private void OnCancel()
        {
            OnEvent(Cancel);
        }

        private void OnFinish()
        {
            OnEvent(Finish);
        }

        private void OnSkip()
        {
            OnEvent(Skip);
        }

        /// <summary>
        /// The delegate value is taken when the argument is passed, so later subscribe or
        /// unsubscribe calls don't change this raise. If there are no subscribers, nothing happens;
        /// otherwise every handler gets this control and a new EventArgs.
        /// </summary>
        private void OnEvent(EventHandler<EventArgs> eventToRaise)
        {
            EventHandler<EventArgs> handler = eventToRaise;
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }

        #region private helpers

        /// <summary>
        /// Only Visible counts as shown, so both Hidden and Collapsed read as false.
        /// </summary>
        private bool CheckIsButtonVisible(Button button)
        {
            return button.Visibility == Visibility.Visible;
        }

        private void SetButtonVisibleOrHidden(Button button, bool visible)
        {
            button.Visibility = visible ? Visibility.Visible : Visibility.Hidden;
        }

        private void SetButtonVisibleOrCollapsed(Button button, bool visible)
        {
            button.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
        }

        #endregion

        #endregion
    }
}
