namespace Galbemex.Core.Text
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Text;
    using System.IO;

    /// <summary>
    /// Class implements definition of info node as described in info.txt file in property folder
    /// </summary>
    [Serializable()]
    public class InfoNode:IComparable, IStringLookup {
        private static Escaper s_escaper = new Escaper("{};=", '\\');

        /// <summary>
        /// Dictionary representing the information. All the attributes (name/value pairs) are stored directly in this node.
        /// </summary>
        private Dictionary<string, string> attributes = new Dictionary<string, string>();
        /// <summary>
        /// Dictionary representing children nodes of this InfoNode
        /// </summary>

        private Dictionary<string, InfoNode> children = new Dictionary<string, InfoNode>();
        

        /// <summary>
        /// Default constructor
        /// </summary>
        public InfoNode() { 
        }

        public static void ValidateName(string name) {
            if (name == null || name.Length == 0)
                ApplicationMonitor.ThrowException("");
            char[] arEsc = s_escaper.EscapeList.ToCharArray();
            int ix = name.IndexOfAny(arEsc);
            if (ix >= 0)
                ApplicationMonitor.ThrowExceptionFormat(StringDecoder.Decode("RgBvAHUAbgBkACAAaQBsAGwAZQBnAGEAbAAgAGMAaABhAHIAYQBjAHQAZQByACAAYQB0ACAAbwBmAGYAcwBlAHQAIAB7ADAAfQAgAGkAbgAgAG4AYQBtAGUAIAAnAHsAMQB9ACcA"), ix, name);
        }

        public static bool IsNameValid(string name) {
            try {
                ValidateName(name);
            } catch (ApplicationException) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Adds attribute to the current node
        /// </summary>
        /// <param name="name">Name of an attribute</param>
        /// <param name="value">Attribute value</param>
        // --------------------------------------------------
        public void Add(string name, string value) {
            ValidateName(name);
            attributes.Add(name, value);
        }
        // --------------------------------------------------

        /// <summary>
        /// Adds node to the current node
        /// </summary>
        /// <param name="name">Name of the node</param>
        /// <param name="value">InfoNode</param>
        // --------------------------------------------------
        public void Add(string name, InfoNode value) {
            ValidateName(name);
            children.Add(name, value);
        }
        // --------------------------------------------------

        /// <summary>
        /// Creates child node and adds it to the current node
        /// </summary>
        /// <param name="name">Name of a child node</param>
        /// <returns>Newly created node</returns>
        public InfoNode CreateChild(string name) {
            ValidateName(name);
            InfoNode node = new InfoNode();
            children.Add(name, node);
            return node;
        }



        /// <summary>
        /// Converts node into string
        /// </summary>
        /// <returns>string representation of node</returns>
        // --------------------------------------------------
        public override string ToString() {
            StringBuilder res = new StringBuilder();
            
            toString(res);
            return res.ToString();
        }

        private void toString(StringBuilder sb) {
            /* append attributes */
            foreach (KeyValuePair<string, string> kv in attributes) {
                sb.Append(kv.Key);
                sb.Append('=');
                if (kv.Value != null)
                    sb.Append(s_escaper.Escape(kv.Value));
                sb.Append(';');
            }


            /* append child nodes */

            foreach (KeyValuePair<string, InfoNode> kv in children) {
                sb.Append(kv.Key);
                sb.Append("={");
                if (kv.Value != null)
                    kv.Value.toString(sb);
                sb.Append(StringDecoder.Decode("fQA7AA=="));
            }

            
        }
        // --------------------------------------------------

        /// <summary>
        /// Converts string into node. IMPORTANT! ApplicationException is thrown if error occurs.
        /// </summary>
        /// <param name="sInfo">string to convert</param>
        /// <returns>InfoNode</returns>
        // --------------------------------------------------
        public static InfoNode FromString(string sInfo) {

            if (sInfo == null || sInfo.Length == 0)
                return null;

            int ix = 0;
            InfoNode res = fromString(sInfo, ref ix);
            if (ix != sInfo.Length)
                ApplicationMonitor.ThrowException(StringDecoder.Decode("VQBuAC0AdABlAHIAbQBpAG4AYQB0AGUAZAAgAGkAbgBmAG8AIABuAG8AZABlACAAcwB0AHIAaQBuAGcA"));
            return res;
        }
        // --------------------------------------------------


        /// <summary>
        /// This method serves the purpose of checking if there is a name in this string starting from ix
        /// If not, it throws ApplicationException. It returns index right after assignment char
        /// </summary>
        /// <param name="ix">Starting position</param>
        /// <returns>index right after assignment char</returns>
        private static int findAssignmentChar(out string name, string s, int ix) {
            int ixAssignment = s.IndexOf('=', ix);
            if (ixAssignment < 0)
                throw new ApplicationException(String.Format(StringDecoder.Decode("RQB4AHAAZQBjAHQAaQBuAGcAIAA9ACAAYQBmAHQAZQByACAAbgBhAG0AZQAgAGEAdAAgAG8AZgBmAHMAZQB0ACAAewAwAH0A"), ix));
            if (ixAssignment == ix)
                throw new ApplicationException(String.Format(StringDecoder.Decode("RQBtAHAAdAB5ACAAbgBhAG0AZQAgAGEAdAAgAG8AZgBmAHMAZQB0ACAAewAwAH0A"), ix));
            if (ixAssignment == s.Length - 1)
                throw new ApplicationException(String.Format(StringDecoder.Decode("TgBhAG0AZQAgAHcAaQB0AGgAbwB1AHQAIAB2AGEAbAB1AGUAIABhAHQAIABlAG4AZAAgAG8AZgAgAHMAdAByAGkAbgBnAA=="), ixAssignment));
            name = s.Substring(ix, ixAssignment - ix);
            return ixAssignment + 1;
        }


        public static IEnumerable<InfoNode>FromFile(string path)
        {
            string txt;
            using (StreamReader r = new StreamReader(path)) {
                txt = r.ReadToEnd();
            }
            int ix=0;
            while (ix < txt.Length) {
                InfoNode node = fromString(txt, ref ix);
                yield return node;
            }
        }


        public static InfoNode FromException(Exception error) {
            InfoNode infoNode = new InfoNode();
            infoNode.Add("Message", error.Message);
            infoNode.Add("Source", error.Source);
            infoNode.Add("StackTrace", error.StackTrace);
            if (error.InnerException != null) {
                infoNode.Add("InnerException", FromException(error.InnerException));
            }
            return infoNode;
        }

        /// <summary>
        /// Converts string into node starting from index ix.
        /// IMPORTANT! ApplicationException is thrown if error occurs.
        /// </summary>
        /// <param name="s">string to convert</param>
        /// <param name="ix">Start index of galbemex info node string.
        /// Index is updated so it points to the character right after galbemex node.</param>
        /// <returns>InfoNode</returns>
        // --------------------------------------------------
        private static InfoNode fromString(string s, ref int ix) {

            InfoNode res = new InfoNode();
            bool braceFlag = false;
            while (ix < s.Length) {
                if (s[ix] == '{') {
                    braceFlag = true;
                    ix++;
                }
                if (s[ix] == '}') {
                    if (braceFlag) {
                        ix++;
                        return res;
                    } else {
                        throw new ApplicationException(String.Format(StringDecoder.Decode("RgBvAHUAbgBkACAAZQBuAGQALQBvAGYALQBjAGgAaQBsAGQALAAgAH0ALAAgAHcAaABlAG4AIABuAG8AdAAgAGkAbgAgAGMAaABpAGwAZAAgAGEAdAAgAG8AZgBmAHMAZQB0ACAAewAwAH0A"), ix));
                    }
                }


                /* adding new attribute */

                string attName;
                ix = findAssignmentChar(out attName, s, ix);

                /* check if it is a child node */

                if (s[ix] == '{') {
                    InfoNode childNode = fromString(s, ref ix);
                    res.children.Add(attName, childNode);
                    if (ix >= s.Length || s[ix] != ';') {
                        throw new ApplicationException(String.Format(StringDecoder.Decode("RQB4AHAAZQBjAHQAaQBuAGcAIAA7ACAAYQBsAHMAbwAgAGEAZgB0AGUAcgAgAGMAaABpAGwAZAAgAG4AbwBkAGUAcwAuACAATQBpAHMAcwBpAG4AZwAgAGEAdAAgAG8AZgBmAHMAZQB0ACAAewAwAH0A"), ix));
                    }
                    ix++;
                } else {
                    int ixNext = s_escaper.FindFirstUnescapedChar(s, ix);
                    if (ixNext == -1)
                        ApplicationMonitor.ThrowException(StringDecoder.Decode("VQBuAGEAYgBsAGUAIAB0AG8AIABkAGUAYwBvAGQAZQAgAGkAbgBmAG8AIABuAG8AZABlACAAcwB0AHIAaQBuAGcA"));
                    if (s[ixNext] != ';') {
                        throw new ApplicationException(String.Format(StringDecoder.Decode("RQB4AHAAZQBjAHQAZQBkACAAOwAsACAAZgBvAHUAbgBkACAAewAwAH0AIABhAHQAIABvAGYAZgBzAGUAdAAgAHsAMQB9AA=="), s[ixNext], ix));
                    }
                    string attValue = s.Substring(ix, ixNext - ix);
                    attValue = s_escaper.Unescape(attValue);
                    res.attributes.Add(attName, attValue);
                    ix = ixNext + 1;
                }
            }
            if (braceFlag)
                throw new ApplicationException(String.Format(StringDecoder.Decode("VQBuAC0AdABlAHIAbQBpAG4AYQB0AGUAZAAgAGMAaABpAGwAZAAgAG4AbwBkAGUA")));
            return res;
        }
        // --------------------------------------------------

        
       

        /// <summary>
        /// Getter of attributes collection
        /// </summary>
        // --------------------------------------------------
        public Dictionary<string, string> Attributes {
            get { return attributes; }
        }
        // --------------------------------------------------

        /// <summary>
        /// Getter of children collection
        /// </summary>
        // --------------------------------------------------
        public Dictionary<string, InfoNode> Children {
            get { return children; }
        }

        public string[] Names {
            get {
                string[] res = new string[Attributes.Count];
                Attributes.Keys.CopyTo(res, 0);
                return res;
            }
        }

        public string GetString(string name) {
            return Attributes[name];
        }
        // --------------------------------------------------

        // There are two InfoNodes. If every name/value pair in 'this' actually exists in 'infoNode'; ignoring order, it returns true.
        // Same is true for children nodes.
        private static bool CompareToInternal(InfoNode thisNode, InfoNode infoNode) {
            
            int countThisNode = 0;
            foreach (KeyValuePair<string, string> n2v in thisNode.Attributes) {
                countThisNode++;
                string thisValue = null;
                if (infoNode.Attributes.TryGetValue(n2v.Key, out thisValue))
                {
                    int res = string.Compare(n2v.Value, thisValue);
                    if (res == 0)
                        continue;
                    else
                        return false;
                }
                else
                    return false;
            }
            int countInfoNode = infoNode.Attributes.Count;
            if (countThisNode != countInfoNode)
                return false;
            

            if (thisNode.Children.Count != infoNode.Children.Count)
                return false;

            foreach(KeyValuePair<string, InfoNode> child in thisNode.Children)
            {
                InfoNode thisChild;
                if (infoNode.Children.TryGetValue(child.Key, out thisChild))
                {
                    if (InfoNode.CompareToInternal(child.Value, thisChild) == false)
                        return false;
                }
                else
                    return false;

            }
            return true;
        }



        #region IComparable Members

        // Ignores order in which attributes appear
        public int CompareTo(object obj) {
            InfoNode infoNode = (InfoNode)obj;
            bool res = CompareToInternal(this, infoNode);
            if (res)
                return 0;
            else
                return 1;
        }

        #endregion
    }
}
