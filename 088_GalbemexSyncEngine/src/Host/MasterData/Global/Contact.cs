using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.ExchangeData.Util;
using Galbemex.SyncEngine.Host.Schemas;

namespace Galbemex.SyncEngine.Host.MasterData.Global
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.galbemex.com/OnDemand/Contact")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.galbemex.com/OnDemand/Contact", IsNullable = false)]
    public sealed class Contact : IEntity
    {
        private string idField;
        private string nameField;
        private string titleField;
        private Address addressField;
        private PhoneNumber[] phoneNumbersField;
        private string[] emailsField;
        private string businessRefField;
        private BusinessType businessRefTypeField;
        private ContactSocialMediaAccount[] socialMediaAccountsField;
        private bool activeField;
        private string extraField;

        IEnumerable<EntityId> IEntity.References
        {
            get
            {
                List<EntityId> result = new List<EntityId>();

                if (!string.IsNullOrWhiteSpace(BusinessRef))
                {
                    result.Add(new EntityId { Type = MasterDataTypes.Business, PublicId = BusinessRef });
                }

                return result;
            }
        }

        string IEntity.SerializedData
        {
            get
            {
                XmlElement element = XmlHelper.CreateElement(this, typeof(Contact));
                return element.OuterXml;
            }
        }

        string IEntity.SerializedDataWithReferencesReplaced(List<System.Tuple<EntityId, EntityId>> referencesExternalIds)
        {
            XmlElement element = XmlHelper.CreateElement(this, typeof(Contact));

            XmlNode xmlReferenceNode = element.SelectSingleNode("//*[local-name()='Contact']/*[local-name()='BusinessRef']");

            if (xmlReferenceNode != null)
            {
                string referencePublicId = xmlReferenceNode.InnerText;

                foreach (System.Tuple<EntityId, EntityId> referencesExternal in referencesExternalIds)
                {
                    if (referencesExternal.Item1.PublicId.CompareTo(referencePublicId) == 0)
                    {
                        xmlReferenceNode.InnerText = referencesExternal.Item2.PublicId;
                    }
                }
            }

            return element.OuterXml;
        }

        void IEntity.UpdateReferences(List<System.Tuple<EntityId, EntityId>> referencesExternalIds)
        {
            if (referencesExternalIds != null)
            {
                if (!string.IsNullOrWhiteSpace(this.BusinessRef))
                {
                    EntityId entityId = new EntityId { Type = MasterDataTypes.Business, PublicId = BusinessRef };

                    foreach (System.Tuple<EntityId, EntityId> extPub in referencesExternalIds)
                    {
                        if (entityId.Equals(extPub.Item1))
                        {
                            BusinessRef = extPub.Item2.PublicId;
                        }
                    }
                }
            }
        }

        void IEntity.ValidatePayload()
        {
            Dictionary<string, string> schemas = new Dictionary<string, string>();
            Dictionary<string, string> resolvedSchemas = SchemaResolver.ResolveGlobalSchemas();

            schemas = schemas
                .Concat(resolvedSchemas)
                .ToDictionary(x => x.Key, x => x.Value);

            SchemaHelper.ValidateXml(((IEntity)this).SerializedData, schemas);
        }

        public bool HasReferences()
        {
            return this.BusinessRef != null;
        }

        [System.Xml.Serialization.XmlElement(DataType = "integer")]
        public string ID
        {
            get { return idField; }
            set { idField = value; }
        }

        public string Name
        {
            get { return nameField; }
            set { nameField = value; }
        }

        public string Title
        {
            get { return titleField; }
            set { titleField = value; }
        }

        public Address Address
        {
            get { return addressField; }
            set { addressField = value; }
        }

        [System.Xml.Serialization.XmlArrayItem(IsNullable = false)]
        public PhoneNumber[] PhoneNumbers
        {
            get { return phoneNumbersField; }
            set { phoneNumbersField = value; }
        }

        [System.Xml.Serialization.XmlArrayItem("Email", IsNullable = false)]
        public string[] Emails
        {
            get { return emailsField; }
            set { emailsField = value; }
        }

        public string BusinessRef
        {
            get { return businessRefField; }
            set { businessRefField = value; }
        }

        public BusinessType BusinessRefType
        {
            get { return businessRefTypeField; }
            set { businessRefTypeField = value; }
        }

        [System.Xml.Serialization.XmlArrayItem("SocialMediaAccount", IsNullable = false)]
        public ContactSocialMediaAccount[] SocialMediaAccounts
        {
            get { return socialMediaAccountsField; }
            set { socialMediaAccountsField = value; }
        }

        public bool Active
        {
            get { return activeField; }
            set { activeField = value; }
        }

        public string Extra
        {
            get { return extraField; }
            set { extraField = value; }
        }
    }
}
