namespace Galbemex.SyncEngine.Host.MasterData.Global
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using ExchangeData.Util;
    using Data;
    using Schemas;

    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.galbemex.com/OnDemand/Business")]
    [XmlRoot(Namespace = "http://www.galbemex.com/OnDemand/Business", IsNullable = false)]
    public sealed class Business : IEntity
    {
        private string idField;
        private string nameField;
        private BusinessOrganizationNumber organizationNumberField;
        private BusinessType[] typesField;
        private string[] categoriesField;
        private string branchField;
        private Address[] addressesField;
        private PhoneNumber[] phoneNumbersField;
        private string[] emailsField;
        private string uRLField;
        private string[] contactRefsField;
        private BusinessSocialMediaAccount[] socialMediaAccountsField;
        private string[] costUnitsField;
        private string notesField;
        private bool activeField;
        private bool creditStopField;
        private string extraField;
        private BusinessBankAccount bankAccountField;
        private string crossAccountNumberField;

        IEnumerable<EntityId> IEntity.References
        {
            get
            {
                var references = new List<EntityId>();

                if (this.ContactRefs != null)
                {
                    references.AddRange(this.ContactRefs
                        .Where(publicId => !string.IsNullOrWhiteSpace(publicId))
                        .Select(publicId => new EntityId { Type = MasterDataTypes.Contact, PublicId = publicId }));
                }

                if (this.CostUnits != null)
                {
                    references.AddRange(this.CostUnits
                        .Where(publicId => !string.IsNullOrWhiteSpace(publicId))
                        .Select(publicId => new EntityId { Type = MasterDataTypes.CostUnit, PublicId = publicId }));
                }

                return references;
            }
        }

        string IEntity.SerializedDataWithReferencesReplaced(List<Tuple<EntityId, EntityId>> referencesExternalIds)
        {
            var element = XmlHelper.CreateElement(this, typeof(Business));

            this.ReplaceReferences("//*[local-name()='Business']/*[local-name()='ContactRefs']", element, referencesExternalIds);
            this.ReplaceReferences("//*[local-name()='Business']/*[local-name()='CostUnits']", element, referencesExternalIds);

            return element.OuterXml;
        }

        public string SerializedData => XmlHelper.CreateElement(this, typeof(Business)).OuterXml;

        void IEntity.UpdateReferences(List<Tuple<EntityId, EntityId>> referencesExternalIds)
        {
            if (referencesExternalIds != null)
            {
                if (this.ContactRefs != null)
                {
                    foreach (var referencesExternalId in referencesExternalIds)
                    {
                        for (var j = 0; j < this.ContactRefs.Count(); j++)
                        {
                            EntityId contactRefId = new EntityId { Type = MasterDataTypes.Contact, PublicId = this.ContactRefs[j] };
                            if (contactRefId.Equals(referencesExternalId.Item1))
                            {
                                this.ContactRefs[j] = referencesExternalId.Item2.PublicId;
                            }
                        }
                    }
                }

                if (this.CostUnits != null)
                {
                    foreach (var referencesExternalId in referencesExternalIds)
                    {
                        for (var j = 0; j < this.CostUnits.Count(); j++)
                        {
                            EntityId costUnitRefId = new EntityId { Type = MasterDataTypes.CostUnit, PublicId = this.CostUnits[j] };
                            if (costUnitRefId.Equals(referencesExternalId.Item1))
                            {
                                this.CostUnits[j] = referencesExternalId.Item2.PublicId;
                            }
                        }
                    }
                }
            }
        }

        void IEntity.ValidatePayload()
        {
            var schemas = new Dictionary<string, string>();
            schemas = schemas.Concat(SchemaResolver.ResolveGlobalSchemas()).ToDictionary(x => x.Key, x => x.Value);
            SchemaHelper.ValidateXml(((IEntity)this).SerializedData, schemas);
        }

        private void ReplaceReferences(string xpath, XmlElement element, List<Tuple<EntityId, EntityId>> referencesExternalIds)
        {
            var refNode = element.SelectSingleNode(xpath);

            if (refNode != null && refNode.HasChildNodes)
            {
                foreach (XmlNode node in refNode.ChildNodes)
                {
                    var refValue = node.InnerText;

                    foreach (var referencesExternalId in referencesExternalIds)
                    {
                        if (referencesExternalId.Item1.PublicId.CompareTo(refValue) == 0)
                        {
                            node.InnerText = referencesExternalId.Item2.PublicId;
                        }
                    }
                }
            }
        }

        public bool HasReferences()
        {
            return (null != ContactRefs);
        }

        [XmlElement(DataType = "integer")]
        public string ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public BusinessOrganizationNumber OrganizationNumber
        {
            get
            {
                return this.organizationNumberField;
            }
            set
            {
                this.organizationNumberField = value;
            }
        }

        [XmlArrayItem("Type", IsNullable = false)]
        public BusinessType[] Types
        {
            get
            {
                return this.typesField;
            }
            set
            {
                this.typesField = value;
            }
        }

        [XmlArrayItem("Category", IsNullable = false)]
        public string[] Categories
        {
            get
            {
                return this.categoriesField;
            }
            set
            {
                this.categoriesField = value;
            }
        }

        public string Branch
        {
            get
            {
                return this.branchField;
            }
            set
            {
                this.branchField = value;
            }
        }

        [XmlArrayItem(IsNullable = false)]
        public Address[] Addresses
        {
            get
            {
                return this.addressesField;
            }
            set
            {
                this.addressesField = value;
            }
        }

        [XmlArrayItem(IsNullable = false)]
        public PhoneNumber[] PhoneNumbers
        {
            get
            {
                return this.phoneNumbersField;
            }
            set
            {
                this.phoneNumbersField = value;
            }
        }

        [XmlArrayItem("Email", IsNullable = false)]
        public string[] Emails
        {
            get
            {
                return this.emailsField;
            }
            set
            {
                this.emailsField = value;
            }
        }

        public string URL
        {
            get
            {
                return this.uRLField;
            }
            set
            {
                this.uRLField = value;
            }
        }

        [XmlArrayItem("ContactRef", IsNullable = false)]
        public string[] ContactRefs
        {
            get
            {
                return this.contactRefsField;
            }
            set
            {
                this.contactRefsField = value;
            }
        }

        [XmlArrayItem("SocialMediaAccount", IsNullable = false)]
        public BusinessSocialMediaAccount[] SocialMediaAccounts
        {
            get
            {
                return this.socialMediaAccountsField;
            }
            set
            {
                this.socialMediaAccountsField = value;
            }
        }

        [XmlArrayItem("CostUnit", IsNullable = false)]
        public string[] CostUnits
        {
            get
            {
                return this.costUnitsField;
            }
            set
            {
                this.costUnitsField = value;
            }
        }

        public string Notes
        {
            get
            {
                return this.notesField;
            }
            set
            {
                this.notesField = value;
            }
        }

        public bool Active
        {
            get
            {
                return this.activeField;
            }
            set
            {
                this.activeField = value;
            }
        }

        public bool CreditStop
        {
            get
            {
                return this.creditStopField;
            }
            set
            {
                this.creditStopField = value;
            }
        }

        public string Extra
        {
            get
            {
                return this.extraField;
            }
            set
            {
                this.extraField = value;
            }
        }

        public BusinessBankAccount BankAccount
        {
            get
            {
                return this.bankAccountField;
            }
            set
            {
                this.bankAccountField = value;
            }
        }

        public string CrossAccountNumber
        {
            get
            {
                return this.crossAccountNumberField;
            }
            set
            {
                this.crossAccountNumberField = value;
            }
        }
    }

    public sealed class BusinessParser : BaseEntityParser<Business>
    {
    }
}
