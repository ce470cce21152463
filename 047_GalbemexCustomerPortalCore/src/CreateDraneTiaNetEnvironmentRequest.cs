/*
 * Carries the inputs for creating a Net environment as settable properties. Nothing here validates
 * or requires any value, so unset strings stay null and both flags default to false.
 */
namespace Galbemex.CustomerPortal.Core
{
    public class CreateDraneTiaNetEnvironmentRequest
    {
        public string DraneTiaVersion { get; set; }

        public string LicenseName { get; set; }

        public string SerialNumber { get; set; }

        public string ModuleData1 { get; set; }

        public string ModuleData2 { get; set; }

        public string ModuleData3 { get; set; }

        public string Checksum { get; set; }

        public string AdministratorEmailAddress { get; set; }

        public string AdministratorFullName { get; set; }

        public bool EnableMobileScanner { get; set; }

        public bool EnableCommunicationServiceOnline { get; set; }
    }
}
