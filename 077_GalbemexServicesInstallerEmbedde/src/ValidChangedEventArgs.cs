/*
 * Event data carrying a validity flag fixed at construction, plus a settable language tag for the
 * Next button's tooltip.
 */
using System;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    public class ValidChangedEventArgs : EventArgs
    {
        private readonly bool m_isValid;

        public ValidChangedEventArgs(bool isValid)
        {
            m_isValid = isValid;
        }

        public bool IsValid
        {
            get { return m_isValid; }
        }

        public string ToolTipNextButtonLanguageTag { get; set; }
    }
}
