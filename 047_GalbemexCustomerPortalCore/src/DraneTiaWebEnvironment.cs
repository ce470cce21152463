/*
 * Describes a Web environment by serial number only, with no administrator list.
 */
namespace Galbemex.CustomerPortal.Core
{
    public class DraneTiaWebEnvironment
    {
        public string SerialNumber { get; set; }
    }
}
