/*
 * Groups the application type, service type, release and instance that identify a master data
 * service. Two ready-made presets are provided, each returned as a new value on every read.
 */
namespace Galbemex.SyncEngine.DefaultImplementations.Settings
{
    public struct MdmSettings
    {
        public string ApplicationType { get; set; }
        public string ServiceType { get; set; }
        public string ServiceRelease { get; set; }
        public string ServiceInstance { get; set; }

        public static MdmSettings DefaultRest
        {
            get
            {
                return new MdmSettings
                {
                    ApplicationType = "Master Data Management",
                    ServiceType = "MasterDataRESTService",
                    ServiceRelease = "2.7",
                    ServiceInstance = "MasterDataRESTService"
                };
            }
        }

        /// <summary>
        /// Unlike DefaultRest, this preset leaves ServiceInstance null.
        /// </summary>
        public static MdmSettings DefaultODPCoreOPIntegration
        {
            get
            {
                return new MdmSettings
                {
                    ApplicationType = "ODPCore",
                    ServiceType = "OnPremiseIntegration",
                    ServiceRelease = "2.0"
                };
            }
        }
    }
}
