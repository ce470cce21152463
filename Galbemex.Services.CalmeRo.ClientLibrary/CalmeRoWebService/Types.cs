/*
 * Data contracts sent and received by ICalmeRoWebService: applications, their components, each
 * component's releases, and the release groups of a client profile. Every class carries the
 * service's namespace, which has to match the namespace the service uses for its elements to bind.
 * DataMember without a Name takes the property name as the element name, so renaming a lowercase
 * member changes the wire format.
 */
using System;
using System.Runtime.Serialization;

namespace Galbemex.Services.CalmeRo.ClientLibrary.CalmeRoWebService
{
    [DataContract(Namespace = "http://calmero.services.galbemex.com/")]
    public class applicationType
    {
        [DataMember] public long id { get; set; }
        [DataMember] public string name { get; set; }
        [DataMember] public string iconFile { get; set; }
        [DataMember] public string fullUrlIconFile { get; set; }
    }

    [DataContract(Namespace = "http://calmero.services.galbemex.com/")]
    public class applicationComponent
    {
        [DataMember] public long id { get; set; }
        [DataMember] public string name { get; set; }
        [DataMember] public string upgradeCode { get; set; }
        [DataMember] public installTYPE installType { get; set; }
        [DataMember] public componentIMPORTANCE componentImportance { get; set; }
        /// <summary>
        /// Each Specified flag is a separate serialized member next to the enum before it. Nothing
        /// here links the two, so callers set and read them together.
        /// </summary>
        [DataMember] public bool componentImportanceSpecified { get; set; }
        [DataMember] public downloadMODE downloadMode { get; set; }
        [DataMember] public bool downloadModeSpecified { get; set; }
        [DataMember] public intervalRESOLUTION intervalResolution { get; set; }
        [DataMember] public bool intervalResolutionSpecified { get; set; }
        [DataMember] public applicationComponentRelease[] appCompReleases { get; set; }
    }

    [DataContract(Namespace = "http://calmero.services.galbemex.com/")]
    public class applicationComponentRelease
    {
        [DataMember] public long id { get; set; }
        [DataMember] public string name { get; set; }
        [DataMember] public string ver { get; set; }
        [DataMember] public string productId { get; set; }
        [DataMember] public DateTime releaseDate { get; set; }
        [DataMember] public string url { get; set; }
        [DataMember] public string fullUrl { get; set; }
        [DataMember] public long packageSize { get; set; }
        [DataMember] public string description { get; set; }
        [DataMember] public releaseTYPE releaseType { get; set; }
    }

    [DataContract(Namespace = "http://calmero.services.galbemex.com/")]
    public class releaseGroup
    {
        [DataMember] public long staticId { get; set; }
        [DataMember] public string name { get; set; }
        [DataMember] public string type { get; set; }
    }

    /// <summary>
    /// These enums have no DataContract attribute, so they serialize by member name. Their names
    /// must match the values the service sends, and renaming a member breaks deserialization.
    /// </summary>
    public enum installTYPE { MSI, SILENT, PLUGIN }

    public enum componentIMPORTANCE { MANDATORY, OPTIONAL }

    public enum downloadMODE { BACKGROUND, IN_VAIN, TIME_INTERVAL, TIME_LOCK, TYPE_IDLE }

    public enum intervalRESOLUTION { NEVER, EVERY_SECOND, EVERY_MINUTE, EVERY_HOUR, EVERY_DAY }

    public enum releaseTYPE { REGULAR, HOT_FIX, BIG_BANG }
}
