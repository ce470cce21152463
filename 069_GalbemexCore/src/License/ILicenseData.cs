/*
 * Declares adding license modules with a parent ID, a maximum count and an expiry.
 */
using System;

namespace Galbemex.Core.License
{
    public interface ILicenseData
    {
        bool AddModule(string parentModuleID, int maxCount, DateTime expirationDate);
        bool AddComponentToModule();
        void AddModuleCriteria();
    }
}
