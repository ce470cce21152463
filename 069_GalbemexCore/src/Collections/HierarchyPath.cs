/*
 * Rules for names made of segments joined by one separator character, such as 'a.b.c' with '.'; it
 * stores no names, only the separator and the case setting, which only IsDescendentName and
 * IsSameName consult. Null, the empty string and a lone separator count as the root, and one
 * leading separator is tolerated by most methods. HierarchyCollection uses GetParentName to create
 * missing parents and IsChildName with GetLocalName to list children.
 */
using System;

namespace Galbemex.Core.Collections
{
    public class HierarchyPath
    {
        private bool m_caseSensitive;
        private char m_separatorChar;
        
        public HierarchyPath(bool caseSensitive, char separator)
        {
            m_caseSensitive = caseSensitive;
            m_separatorChar = separator;
        }

        public char SeparatorChar
        {
            get { return m_separatorChar; }
        }

        public bool CaseSensitive
        {
            get { return m_caseSensitive; }
        }

        /// <summary>
        /// Counts segments; the separator search starts at index 1, so a leading separator is not
        /// counted. 'a.b.c' finds separators at 1 and 3, then none, giving 3; '.a.b' gives 2, and
        /// so does 'a.', because the empty segment after the trailing separator counts.
        /// </summary>
        public int GetNameLevel(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return 0;
            }
            if (name.Length == 1 && name[0] == m_separatorChar)
            {
                return 0;
            }

            int ret = 0;
            int pos = 0;

            do
            {
                pos = name.IndexOf(m_separatorChar, pos + 1);
                ret++;
            } while (pos > 0);

            return ret;
        }
        
        public bool IsRooted(string name)
        {
            if (!string.IsNullOrEmpty(name) && name[0] == m_separatorChar)
            {
                return true;
            }
            return false;
        }

        public bool IsRoot(string name)
        {
            if (string.IsNullOrEmpty(name) || (name.Length == 1 && name[0] == m_separatorChar))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Null for empty input, else a plain Split, so a leading separator yields an empty first
        /// element: '.a.b' becomes '', 'a', 'b'.
        /// </summary>
        public string[] SplitName(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }
            return path.Split(m_separatorChar);
        }

        /// <summary>
        /// Determines if a name is descendent from another name.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="child"></param>
        /// <returns></returns>
        public bool IsDescendentName(string parent, string child)
        {
            if (string.IsNullOrEmpty(child))
            {
                return false;
            }

            // Under the root, any non-empty name other than a lone separator is a descendant.
            if (IsRoot(parent))
            {
                return GetNameLevel(child) >= 1;
            }
            if (parent.Length >= child.Length) // Can't be a child if shorter or same length
            {
                return false;
            }

            if (string.Compare(parent, 0, child, 0, parent.Length, !this.m_caseSensitive) != 0)
            {
                return false;
            }
            // The prefix matched, so the child is a descendant only if the next character is a
            // separator: with parent 'a.b', 'a.b.c' and 'a.b.c.d' qualify but 'a.bc' does not.
            string remainder = child.Substring(parent.Length);
            if (remainder[0] != m_separatorChar)
            {
                return false;
            }
            // Remainder will be rooted in the parent.
            return true;
        }

        public bool IsAncestorName(string up,string down)
        {
            return IsDescendentName(up,down);
        }

        public bool IsParentName(string up, string down)
        {
            return IsChildName(up, down);
        }

        /// <summary>
        /// Determines if a name is a direct descendent of another name.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="child"></param>
        /// <returns></returns>
        public bool IsChildName(string parent, string child)
        {
            if (parent == null)
            {
                parent = "";
            }

            if (!IsDescendentName(parent, child))
            {
                return false;
            }

            // A descendant of any depth reaches here; another separator after the one that follows
            // the parent makes it a grandchild. For parent 'a', 'a.b' has none from index 2, so it
            // is a child, while 'a.b.c' has one at 3. With root '' the search starts at 1, so 'a'
            // and '.a' are children but 'a.b' is not.
            if (child.IndexOf(m_separatorChar, parent.Length + 1) >= 0)
            {
                return false;
            }

            return true;
        }

        public bool IsSameName(string parent, string child)
        {
            if (string.Compare(parent, child, !m_caseSensitive) == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Given a name, get the parent.
        /// </summary>
        public string GetParentName(string child)
        {
            if (string.IsNullOrEmpty(child))
            {
                ApplicationMonitor.ThrowException(new ApplicationException(Resources.String1));
            }
            // Returns everything before the last separator, or '' when there is none: 'a.b.c'
            // gives 'a.b', while 'a' and '.a' give ''. HierarchyCollection.Add stops climbing when
            // it gets ''.
            int pos = child.LastIndexOf(m_separatorChar);

            if (pos < 0)
            {
                return "";
            }
            return child.Substring(0, pos);

        }

        /// <summary>
        /// Removes at most one separator from each end: '.a.b.' gives 'a.b', '..a' gives '.a', and
        /// '.' or '..' give ''.
        /// </summary>
        public string TrimSeparators(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return "";
            }
            int begin = 0;
            int count = path.Length;
            if (path[0] == m_separatorChar)
            {
                begin = 1;

                if (--count == 0)
                {
                    return "";
                }
            }
            if (path[path.Length-1] == m_separatorChar)
            {
                count--;
            }

            return path.Substring(begin,count);
        }
        /// <summary>
        /// Joins the trimmed parts with exactly one separator, or returns one part alone when the
        /// other is empty: '.a.' and 'b' give 'a.b'.
        /// </summary>
        public string MergeNameParts(string up, string down)
        {
            up = this.TrimSeparators(up);

            down = this.TrimSeparators(down);


            if (string.IsNullOrEmpty(up))
            {
                return down;
            }
            if (string.IsNullOrEmpty(down))
            {
                return up;
            }

            return up + m_separatorChar + down;
        }

        /// <summary>
        /// The last segment, which is '' for an empty path or for one ending in a separator, such
        /// as 'a.b.'.
        /// </summary>
        public string GetLocalName(string path)
        {
            string[] bits = SplitName(path);
            if (bits == null || bits.Length==0)
            {
                return "";
            }
            return bits[bits.Length - 1];
        }
    }
}
