/*
 * Describes an integration call by application type, service type and release, with HTTP method
 * and called method that can be changed later. It also provides a comparer that matches contexts
 * field by field for use as dictionary or set keys.
 */
using System.Collections.Generic;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.OPGateway.Shared;


namespace Galbemex.Services.OPGateway.Utils
{
    public class OdgIntegrationContext : IBaseIntegrationContext
    {
        public string ApplicationType { get; }

        public string ServiceRelease { get; }

        public string ServiceType { get; }

        public string HttpMethod { get; set; }

        public string CalledMethod { get; set; }


        /// <summary>
        /// Leaves the three get-only properties null, and hashing such an instance throws.
        /// </summary>
        public OdgIntegrationContext()
        {
        }


        /// <summary>
        /// Only the three identity fields are validated. HttpMethod and CalledMethod may stay null
        /// and are set through their public setters.
        /// </summary>
        public OdgIntegrationContext(string applicationType, string serviceType, string serviceRelease)
        {
            CheckValid.OPGCheckNullOrEmpty("ApplicationType", applicationType);
            CheckValid.OPGCheckNullOrEmpty("ServiceType", serviceType);
            CheckValid.OPGCheckNullOrEmpty("ServiceRelease", serviceRelease);

            this.ApplicationType = applicationType;
            this.ServiceType = serviceType;
            this.ServiceRelease = serviceRelease;
        }
    }


    public class IntegrationContextComparer : EqualityComparer<OdgIntegrationContext>
    {
        /// <summary>
        /// All five fields must match. Because string equality is used, a null HttpMethod matches
        /// only another null HttpMethod.
        /// </summary>
        public override bool Equals(OdgIntegrationContext x, OdgIntegrationContext y)
        {
            if (y == null && x == null)
                return true;
            else if (x == null || y == null)
                return false;
            else if (x.ApplicationType == y.ApplicationType && x.ServiceRelease == y.ServiceRelease
                && x.ServiceType == y.ServiceType && x.HttpMethod == y.HttpMethod
                && x.CalledMethod == y.CalledMethod)
                return true;
            return false;
        }


        /// <summary>
        /// Null optional fields are skipped, not hashed, so equal contexts still hash the same. For
        /// example, HttpMethod null with CalledMethod "X" and HttpMethod "X" with CalledMethod null
        /// both end in base*23 + h("X"). They collide on hash, but Equals still tells them apart.
        /// </summary>
        public override int GetHashCode(OdgIntegrationContext obj)
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 23 + obj.ApplicationType.GetHashCode();
                hash = hash * 23 + obj.ServiceType.GetHashCode();
                hash = hash * 23 + obj.ServiceRelease.GetHashCode();

                if (obj.HttpMethod != null)
                    hash = hash * 23 + obj.HttpMethod.GetHashCode();

                if (obj.CalledMethod != null)
                    hash = hash * 23 + obj.CalledMethod.GetHashCode();

                return hash;
            }
        }
    }
}
