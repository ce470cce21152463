/*
 * Pairs a text string with the brush used to draw it; both are set once in a constructor and only
 * read afterwards, and the brush is green when none is given.
 */
using System.Windows.Media;

namespace Galbemex.Services.OPGateway.OPGDiagnosisApp
{

    public class TextItems
    {
        readonly Brush m_textBrush;
        readonly string m_text;

        public Brush TextBrush { get { return m_textBrush; } }
        public string Text { get { return m_text; } }

        public TextItems(string text)
        {
            m_text = text;
            m_textBrush = Brushes.Green;
        }

        public TextItems(string text, Brush color)
        {
            m_text = text;
            m_textBrush = color;
        }

    }
}
