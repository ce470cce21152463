/*
 * Represents a release group, built either from a web-service group or locally from a name alone,
 * with id -1 and type Non. The service's type string is mapped to GroupType on construction and on
 * Update. Name and Type can also be set directly.
 */
using System;
using Galbemex.Services.CalmeRo.Lib;
using CalmeRoWebService = Galbemex.Services.CalmeRo.ClientLibrary.CalmeRoWebService;
using System.Runtime.Serialization;

namespace Galbemex.Services.CalmeRo.Access.Wrappers
{
    [DataContract]
    public class ReleaseGroup : IReleaseGroup
    {
        [DataMember]
        private long m_id;
        [DataMember]
        private string m_name;
        [DataMember]
        private GroupType m_groupType;

        public ReleaseGroup(string name)
        {
            m_id = -1;
            m_groupType = GroupType.Non;
            m_name = name;
        }

        public ReleaseGroup(CalmeRoWebService.releaseGroup releaseGroup)
        {
            ExtractData(releaseGroup);
        }

        private void ExtractData(CalmeRoWebService.releaseGroup releaseGroup)
        {
            m_id = releaseGroup.staticId;
            m_name = releaseGroup.name;
            // Matching is case-insensitive: "Pilot" or "PILOT" give Pilot, "stage" gives Staged,
            // and any other string gives Non. The type must not be null.
            switch (releaseGroup.type.ToLower())
            {
                case "pilot":
                    m_groupType = GroupType.Pilot;
                    break;
                case "stage":
                    m_groupType = GroupType.Staged;
                    break;
                default:
                    m_groupType = GroupType.Non;
                    break;
            }

        }

        #region IReleaseGroup Members

        public long Id
        {
            get { return m_id; }
        }

        public string Name
        {
            get
            {
                return m_name;
            }
            set
            {
                m_name = value;
            }
        }

        public GroupType Type
        {
            get
            {
                return m_groupType;
            }
            set
            {
                m_groupType = value;
            }
        }

        /// <summary>
        /// A single instance shared by every user of ReleaseGroup, so changing its Name or Type
        /// through the setters changes it everywhere.
        /// </summary>
        public static IReleaseGroup NonPilot = new ReleaseGroup("Available To ALL");
        #endregion

        public void Update(CalmeRoWebService.releaseGroup newGroup)
        {
            ExtractData(newGroup);
        }
    }
}
