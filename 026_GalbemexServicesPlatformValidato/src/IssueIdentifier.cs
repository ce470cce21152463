/*
 * Holds an issue's id, version and code file name as given to the constructor, and derives the XML
 * file name from the id.
 */
using System;

namespace Galbemex.Services.PlatformValidator.Core
{
    public class IssueIdentifier
    {
        private string m_id;
        public Version m_version;
        private string m_codeFileName;

        public IssueIdentifier(string id, Version version, string codeFileName)
        {
            this.m_id = id;
            this.m_version = version;
            this.m_codeFileName = codeFileName;
        }

        public string Id
        {
            get { return m_id; }
        }

        public Version Version
        {
            get { return m_version; }
        }

        public string XmlFileName
        {
            // Appends the extension to the id, so id "disk" gives "disk.xml"; a null id gives
            // ".xml".
            get { return Id + ".xml"; }
        }

        public string CodeFileName
        {
            get { return m_codeFileName; }
        }
    }
}
