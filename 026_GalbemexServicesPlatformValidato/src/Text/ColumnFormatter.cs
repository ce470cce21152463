using System;
using System.Collections.Generic;
using System.Text;

namespace Galbemex.Services.PlatformValidator.Core.Text
{
    /// <summary>
    /// Lays values out in fixed-width columns joined by a separator, wrapping a value that is wider
    /// than its column onto the following lines. Values beyond the last column follow on lines of their own.
    /// </summary>
    public class ColumnFormatter
    {
        private readonly int[] m_widths;
        private readonly string m_separator;

        public ColumnFormatter(int[] widths, string separator)
        {
            m_widths = widths;
            m_separator = separator;
        }

        public string[] Format(params string[] values)
        {
            List<string> lines = new List<string>();
            for (int row = 0; ; row++)
            {
                StringBuilder line = new StringBuilder();
                bool more = false;
                for (int col = 0; col < m_widths.Length; col++)
                {
                    string value = col < values.Length && values[col] != null ? values[col] : "";
                    int start = row * m_widths[col];
                    string part = start < value.Length ? value.Substring(start, Math.Min(m_widths[col], value.Length - start)) : "";
                    more |= start + m_widths[col] < value.Length;
                    if (col > 0) line.Append(m_separator);
                    line.Append(part.PadRight(m_widths[col]));
                }
                lines.Add(line.ToString().TrimEnd());
                if (!more) break;
            }
            for (int extra = m_widths.Length; extra < values.Length; extra++)
            {
                if (values[extra] != null)
                    lines.Add(values[extra]);
            }
            return lines.ToArray();
        }
    }
}
