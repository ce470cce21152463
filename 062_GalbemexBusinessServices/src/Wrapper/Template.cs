/*
 * Loads and saves named rule sets as an XML file. The root element holds RuleSet elements, each
 * with Assignment children that give a column number and a row escalation level. Load clears the
 * current sets and then parses the file. It stops at the first problem and reports it as a
 * LoadStatus; the sets read before that point stay in the dictionary. Save writes the dictionary
 * back in the same shape, so a saved file loads again unchanged.
 */
namespace Galbemex.BusinessServices.Wrapper
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Security;
    using System.Xml;

    public class Template
    {
        #region Properties and fields

        /// <summary>
        /// Keyed by rule set name. Load fills it, Save reads it, and callers may edit it directly.
        /// </summary>
        private readonly Dictionary<string, RuleSet> m_ruleSetDictionary = new Dictionary<string, RuleSet>();

        #region Private constants

        private const string Node_Root = "Template";

        private const string Node_RuleSet = "RuleSet";
        private const string Attribute_RuleSet_Name = "name";

        private const string Node_Assignment = "Assignment";
        private const string Attribute_Assignment_ColumnNo = "columnNo";
        private const string Attribute_Assignment_RowEscalationLevel = "rowEscalationLevel";

        #endregion

        public Dictionary<string, RuleSet> RuleSetDictionary
        {
            get { return m_ruleSetDictionary; }
        }

        #endregion

        public Template()
        {
        }

        /// <summary>
        /// Any load status is discarded. Callers who need it use the overload with an out parameter
        /// or call Load.
        /// </summary>
        public Template(string fileName)
        {
            Load(fileName);
        }

        /// <summary>
        /// Use if you want to save the LoadStatus at the same time.
        /// </summary>
        public Template(string fileName, out LoadStatus loadStatus)
        {
            loadStatus = Load(fileName);
        }

        /// <summary>
        /// Clearing first means a failed load never mixes old and new sets. It may still leave the
        /// sets parsed before the error.
        /// </summary>
        public LoadStatus Load(string fileName)
        {
            m_ruleSetDictionary.Clear();
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                // With no resolver, the document does not fetch external DTDs or entities while
                // loading.
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(fileName);

                XmlNode rootNode = xmlDocument.DocumentElement;
                if (rootNode == null)
                {
                    return LoadStatus.MissingRootNode;
                }

                // Only child elements named RuleSet are read. Other children of the root are
                // ignored.
                foreach (XmlNode xmlChildNode in rootNode.ChildNodes)
                {
                    if (xmlChildNode.Name == Node_RuleSet)
                    {
                        string ruleSetName = "";
                        if (xmlChildNode.Attributes != null)
                        {
                            XmlNode ruleSetNameNode = xmlChildNode.Attributes.GetNamedItem(Attribute_RuleSet_Name);
                            if (ruleSetNameNode != null)
                            {
                                ruleSetName = ruleSetNameNode.InnerText;
                            }
                        }

                        if (string.IsNullOrEmpty(ruleSetName))
                        {
                            return LoadStatus.MissingRuleSetName;
                        }

                        RuleSet ruleSet = new RuleSet();
                        // A second RuleSet with the same name makes Add throw ArgumentException,
                        // which the catch below reports as FailedToParseFile.
                        RuleSetDictionary.Add(ruleSetName, ruleSet);

                        foreach (XmlNode xmlGrandchildNode in xmlChildNode.ChildNodes)
                        {
                            if (xmlGrandchildNode.Name == Node_Assignment)
                            {
                                string columnNoAsString = "";
                                if (xmlGrandchildNode.Attributes != null)
                                {
                                    XmlNode columnNoNode = xmlGrandchildNode.Attributes.GetNamedItem(Attribute_Assignment_ColumnNo);
                                    if (columnNoNode != null)
                                    {
                                        columnNoAsString = columnNoNode.InnerText;
                                    }
                                }
                                if (string.IsNullOrEmpty(columnNoAsString))
                                {
                                    return LoadStatus.MissingColumnNo;
                                }
                                long columnNo = 0;
                                // Parsed with the current culture's integer rules. For example,
                                // "42" gives 42, while "4.2" or "x" returns FailedToParseColumnNo.
                                if (!long.TryParse(columnNoAsString, out columnNo))
                                {
                                    return LoadStatus.FailedToParseColumnNo;
                                }

                                string rowEscalationLevelAsString = "";
                                if (xmlGrandchildNode.Attributes != null)
                                {
                                    XmlNode rowEscalationLevelNode = xmlGrandchildNode.Attributes.GetNamedItem(Attribute_Assignment_RowEscalationLevel);
                                    if (rowEscalationLevelNode != null)
                                    {
                                        rowEscalationLevelAsString = rowEscalationLevelNode.InnerText;
                                    }
                                }
                                if (string.IsNullOrEmpty(rowEscalationLevelAsString))
                                {
                                    return LoadStatus.MissingRowEscalationLevel;
                                }
                                // The level must match an enum name exactly, with case, for
                                // example "ParentRow". Any other text returns
                                // UnknownRowEscalationLevel.
                                RowEscalationLevel rowEscalationLevel = RowEscalationLevel.None;
                                if (rowEscalationLevelAsString != "None")
                                {
                                    if (rowEscalationLevelAsString == "Row")
                                    {
                                        rowEscalationLevel = RowEscalationLevel.Row;
                                    }
                                    else if (rowEscalationLevelAsString == "ParentRow")
                                    {
                                        rowEscalationLevel = RowEscalationLevel.ParentRow;
                                    }
                                    else if (rowEscalationLevelAsString == "GrandparentRow")
                                    {
                                        rowEscalationLevel = RowEscalationLevel.GrandparentRow;
                                    }
                                    else
                                    {
                                        return LoadStatus.UnknownRowEscalationLevel;
                                    }
                                }

                                // A repeated column in one set keeps the strictest level. For
                                // example, Row followed by ParentRow stores ParentRow, and
                                // ParentRow followed by Row leaves ParentRow in place.
                                RowEscalationLevel alreadySetRowEscalationLevel = RowEscalationLevel.None;
                                if (ruleSet.EscalateColumnDictionary.TryGetValue(columnNo, out alreadySetRowEscalationLevel))
                                {
                                    rowEscalationLevel = RuleSet.GetStrictestRowEscalationLevel(rowEscalationLevel, alreadySetRowEscalationLevel);
                                    if (rowEscalationLevel != alreadySetRowEscalationLevel)
                                    {
                                        ruleSet.EscalateColumnDictionary[columnNo] = rowEscalationLevel;
                                    }
                                }
                                else
                                {
                                    ruleSet.EscalateColumnDictionary.Add(columnNo, rowEscalationLevel);
                                }
                            }
                        }
                    }
                }
            }
            catch (IOException)
            {
                return LoadStatus.FailedToParseFile;
            }
            catch (XmlException)
            {
                return LoadStatus.FailedToParseFile;
            }
            catch (UnauthorizedAccessException)
            {
                return LoadStatus.FailedToParseFile;
            }
            catch (SecurityException)
            {
                return LoadStatus.FailedToParseFile;
            }
            catch (NotSupportedException)
            {
                return LoadStatus.FailedToParseFile;
            }
            catch (NullReferenceException)
            {
                return LoadStatus.FailedToParseFile;
            }
            catch (ArgumentException)
            {
                return LoadStatus.FailedToParseFile;
            }
            return LoadStatus.Ok;
        }

        public enum LoadStatus
        {
            Ok,

            MissingRootNode,
            MissingRuleSetName,
            MissingColumnNo,
            FailedToParseColumnNo,
            MissingRowEscalationLevel,
            UnknownRowEscalationLevel,

            FailedToParseFile,
        }

        /// <summary>
        /// Writes one RuleSet element per dictionary entry and one Assignment per column. The level
        /// is written with the enum's ToString, which gives names that Load accepts.
        /// </summary>
        public SaveStatus Save(string fileName)
        {
            try
            {
                XmlDocument xmlDocument = new XmlDocument();

                XmlDeclaration xmlDeclaration = xmlDocument.CreateXmlDeclaration("1.0", "utf-8", null);
                xmlDocument.AppendChild(xmlDeclaration);

                XmlElement rootNode = xmlDocument.CreateElement(Node_Root);
                xmlDocument.AppendChild(rootNode);

                foreach (KeyValuePair<string, RuleSet> kvp in m_ruleSetDictionary)
                {
                    string ruleSetName = kvp.Key;
                    RuleSet ruleSet = kvp.Value;

                    XmlElement ruleSetNode = xmlDocument.CreateElement(Node_RuleSet);
                    rootNode.AppendChild(ruleSetNode);
                    ruleSetNode.SetAttribute(Attribute_RuleSet_Name, ruleSetName);

                    foreach (KeyValuePair<long, RowEscalationLevel> ruleSetKvp in ruleSet.EscalateColumnDictionary)
                    {
                        long columnNo = ruleSetKvp.Key;
                        RowEscalationLevel rowEscalationLevel = ruleSetKvp.Value;

                        XmlElement assignmentNode = xmlDocument.CreateElement(Node_Assignment);
                        ruleSetNode.AppendChild(assignmentNode);
                        // Column numbers are written with the invariant culture.
                        assignmentNode.SetAttribute(Attribute_Assignment_ColumnNo, columnNo.ToString(CultureInfo.InvariantCulture));
                        assignmentNode.SetAttribute(Attribute_Assignment_RowEscalationLevel, rowEscalationLevel.ToString());
                    }
                }

                // Only XmlException, InvalidOperationException and ArgumentException become
                // FailedToSaveFile. Any other exception from saving reaches the caller.
                xmlDocument.Save(fileName);
            }
            catch (XmlException)
            {
                return SaveStatus.FailedToSaveFile;
            }
            catch (InvalidOperationException)
            {
                return SaveStatus.FailedToSaveFile;
            }
            catch (ArgumentException)
            {
                return SaveStatus.FailedToSaveFile;
            }
            return SaveStatus.Ok;
        }

        public enum SaveStatus
        {
            Ok,

            FailedToSaveFile,
        }
    }
}
