/*
 * Holds the roles one user has in one company, with the time they were fetched. The static methods
 * turn a list of these records into an XML string and back with XmlSerializer, so a string made by
 * SerializeList can be passed to DeserializeList.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;

namespace Galbemex.BusinessModel.Meta
{
    public class VudCompanyRoles
    {
        public string UserStaticId { get; set; }
        public string UserName { get; set; }
        public string CompanyStaticId { get; set; }
        public int CompanyNo { get; set; }
        public List<string> RoleStaticIds { get; set; }
        public DateTime TimeFetched { get; set; }

        public bool HaveRoles()
        {
            // A null list and an empty list both count as having no roles.
            return (RoleStaticIds != null && RoleStaticIds.Count > 0);
        }

        public static string SerializeList(List<VudCompanyRoles> VudCompanyRoles)
        {
            // The serializer is built from the argument's runtime type, so a null list throws at
            // GetType before anything is written.
            XmlSerializer xmlSerializer = new XmlSerializer(VudCompanyRoles.GetType());
            using (StringWriter writer = new StringWriter())
            {
                xmlSerializer.Serialize(writer, VudCompanyRoles);
                return writer.ToString();
            }
        }

        public static List<VudCompanyRoles> DeserializeList(string requestUserVudCompanyRolesSerialized)
        {
            // The type is fixed to List<VudCompanyRoles>, so the input must be XML written for
            // that list type.
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<VudCompanyRoles>));
            using (StringReader reader = new StringReader(requestUserVudCompanyRolesSerialized))
            {
                return (List<VudCompanyRoles>)xmlSerializer.Deserialize(reader);
            }
        }
    }
}
