namespace Galbemex.Core.License
{
    /// <summary>The licence data of an application; its type picks the licence reader.</summary>
    public class LicenseManager
    {
        public enum ApplicationType
        {
            GalbemexCore
        }
    }
}
