/*
 * Holds who accepted something, their comments and the local time the record was built. All three
 * values are set once in the constructor and only read afterwards. Issue.IsAccepted counts any
 * non-null record as acceptance.
 */
using System;

using Galbemex.Core.Diagnostics.Log;
using Galbemex.Core.Text;
using Galbemex.Core.IO;

namespace Galbemex.Services.PlatformValidator.Core
{
    public class AcceptedByUserRecord
    {
        public AcceptedByUserRecord(string userName, string comments)
        {
            m_comments = comments;
            m_userName = userName;
            // This is local time, not UTC, taken at construction.
            m_when = DateTime.Now;
        }

        private string m_comments;

        public string Comments
        {
            get { return m_comments; }
        }

        private string m_userName;

        public string UserName
        {
            get { return m_userName; }

        }

        private DateTime m_when;

        public System.DateTime When
        {
            get { return m_when; }
        }
    }
}
