/*
 * Wraps one component release from the web service together with the id of its component. The
 * version string is parsed once in the constructor and kept as its own serialized member, while
 * the other properties read straight through to the proxy. ToInternal and ToExternal convert
 * release types between the service enum and the library enum, mapping anything unlisted to
 * Regular.
 */
using System;
using Galbemex.Services.CalmeRo.Lib;
using CalmeRoWebService = Galbemex.Services.CalmeRo.ClientLibrary.CalmeRoWebService;
using System.Runtime.Serialization;

namespace Galbemex.Services.CalmeRo.Access.Wrappers
{
    [DataContract]
    public class ApplicationComponentRelease : IApplicationComponentRelease
    {
        [DataMember]
        private CalmeRoWebService.applicationComponentRelease m_componentRelease;
        [DataMember]
        private long m_componentId;
        /// <summary>
        /// Serialized with the proxy so the parsed value survives a restore, because data contract
        /// deserialization does not run the constructor.
        /// </summary>
        [DataMember]
        private Version m_version;

        public ApplicationComponentRelease(CalmeRoWebService.applicationComponentRelease release, long componentId)
        {
            m_componentRelease = release;
            m_version = ParseVersionString(m_componentRelease.ver);
            m_componentId = componentId;
        }

        public  CalmeRoWebService.applicationComponentRelease ServiceProxy
        {
            get
            {
                return m_componentRelease;
            }
            // Replacing the proxy changes every pass-through property but not Version, which keeps
            // the value parsed in the constructor.
            set
            {
                m_componentRelease = value;
            }
        }
        

        #region IApplicationComponentRelease Members

        public long Id
        {
            get { return m_componentRelease.id; }
        }

        public long ComponentId
        {
            get { return m_componentId; }
        }

        public string ProductId
        {
            get { return m_componentRelease.productId; }
        }

        public string Name
        {
            get { return m_componentRelease.name; }
        }

        public Version Version
        {
            get { return m_version; }
        }

        public DateTime ReleaseDate
        {
            get { return m_componentRelease.releaseDate; }
        }

        public string Url
        {
            get { return m_componentRelease.url; }
        }

        public long PackageSize
        {
            get { return m_componentRelease.packageSize; }
        }

        public string Description
        {
            get { return m_componentRelease.description; }
        }

        public ReleaseType ReleaseType
        {
            // Converted from the proxy on each read, so an unlisted service value reads as
            // Regular.
            get { return ToInternal(m_componentRelease.releaseType); }
        }

        public string FullUrl
        {
            get { return m_componentRelease.fullUrl; }
        }

        #endregion


        /// <summary>
        /// ArgumentException covers null and malformed strings. FormatException and
        /// OverflowException, which System.Version also throws for non-numeric or too-large parts,
        /// are caught as well, so each of these yields null.
        /// </summary>
        private Version ParseVersionString(string versionString)
        {
            try
            {
                return new Version(versionString);
            }
            catch (ArgumentException)
            {
            }
            catch (FormatException)
            {
            }
            catch (OverflowException)
            {
            }

            return null;
        }


        /// <summary>
        /// Unlisted values map to Regular in both directions, so converting BigBang, HotFix or
        /// Regular out and back returns the same value.
        /// </summary>
        public static ReleaseType ToInternal(CalmeRoWebService.releaseTYPE rt)
        {
            switch (rt)
            {
                case CalmeRoWebService.releaseTYPE.BIG_BANG:
                    return ReleaseType.BigBang;
                case CalmeRoWebService.releaseTYPE.HOT_FIX:
                    return ReleaseType.HotFix;
                case CalmeRoWebService.releaseTYPE.REGULAR:
                    return ReleaseType.Regular;
                default:
                    return ReleaseType.Regular;
            }
        }
        public static CalmeRoWebService.releaseTYPE ToExternal(ReleaseType rt)
        {
            switch (rt)
            {
                case ReleaseType.BigBang:
                    return CalmeRoWebService.releaseTYPE.BIG_BANG;
                case ReleaseType.HotFix:
                    return CalmeRoWebService.releaseTYPE.HOT_FIX;
                case ReleaseType.Regular:
                    return CalmeRoWebService.releaseTYPE.REGULAR;
                default:
                    return CalmeRoWebService.releaseTYPE.REGULAR;
            }
        }
    }

}
