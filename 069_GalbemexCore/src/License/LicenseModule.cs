/*
 * Describes a licensable module as an XML-serializable record and acts as a System.ComponentModel
 * LicenseProvider. Name, description, expiration date and maximum count are written as XML
 * attributes and the criteria list as a LicenseCriterias array. Components, child modules and
 * dependant modules are held only in memory and are skipped by XmlSerializer. GetLicense checks
 * its arguments and then, depending on the usage mode and allowExceptions, either throws a
 * LicenseException or returns null; no path returns a License object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using Microsoft.Win32;


namespace Galbemex.Core.License
{
    public class LicenseModule : LicenseProvider
    {

        private string name;
	private string desc;
        private DateTime expirationDate;
        private int maxCount;
        /// <summary>
        /// The lists start non-null, so callers can add to them without checking first, but the
        /// setters accept any value, including null.
        /// </summary>
        private List<Component> components = new List<Component>();
        private List<LicenseCriteria> criterias = new List<LicenseCriteria>();
        private List<LicenseModule> childModules = new List<LicenseModule>();
        private List<LicenseModule> dependantModules = new List<LicenseModule>();

        /// <summary>
        /// The parameterless constructor lets XmlSerializer create an instance before it assigns
        /// the attribute properties.
        /// </summary>
        public LicenseModule() { }

        public LicenseModule(string name, string description, DateTime expirationDate, int maxCount)
        {
            Name = name;
            Description = description;
            ExpirationDate = expirationDate;
            MaxCount = maxCount;
        }

        [System.Xml.Serialization.XmlAttribute(AttributeName = "name")]
        public string Name
	{
            get { return name; }
            set { name = value; }
	}

	[System.Xml.Serialization.XmlAttribute(AttributeName = "description")]
        public string Description
        {
            get { return desc; }
            set { desc = value; }
        }

        [System.Xml.Serialization.XmlAttribute(AttributeName = "expirationDate")]
        public DateTime ExpirationDate
        {
            get { return expirationDate; }
            set { expirationDate = value; }
        }

        [System.Xml.Serialization.XmlAttribute(AttributeName = "maxCount")]
        public int MaxCount
	{
            get { return maxCount; }
            set { maxCount = value; }
	}

        /// <summary>
        /// XmlIgnore keeps components out of the serialized form, so after deserialization this
        /// list is the empty one from the field initializer and must be filled in code.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public List<Component> Components
        {
            get { return components; }
            set { components = value; }
        }

        [System.Xml.Serialization.XmlArray(ElementName = "LicenseCriterias")]
        public List<LicenseCriteria> Criterias
        {
            get { return criterias; }
            set { criterias = value; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public List<LicenseModule> DependantModules
        {
            get { return dependantModules; }
            set { dependantModules = value; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public List<LicenseModule> ChildModules
        {
            get { return childModules; }
            set { childModules = value; }
        }

        /// <summary>
        /// Both context and type are required and raise ArgumentNullException when null; instance
        /// and allowExceptions are consulted only on the runtime path.
        /// </summary>
        public override global::System.ComponentModel.License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            if (context == null)
            {
                throw new ArgumentNullException(f.af(""));
            }

            if (type == null)
            {
                throw new ArgumentNullException(f.af("dAB5AHAAZQA="));
            }

            // Only runtime usage reaches the registry lookup under the current user's hive;
            // design-time usage goes straight to returning null.
            if (context.UsageMode == LicenseUsageMode.Runtime)
            {
                RegistryKey test = Registry.CurrentUser.OpenSubKey(
                    f.af("UwBvAGYAdAB3AGEAcgBlAFwAVgBpAHMAbQBhAFwATABpAGMAZQBuAHMAZQBcAEMAbwByAGUAXwBEAGUAdgBlAGwAbwBwAGUAcgBfAEwAaQBjAGUAbgBzAGUA"));
                // With allowExceptions true the caller gets a LicenseException carrying the type
                // and instance; otherwise null is returned without throwing.
                if (allowExceptions == true)
                {
                    throw new LicenseException(type, instance, f.af("UABsANERYPTfOVEYXWHpZR9YiJFnMNTKTUA8UXDOzUQdLYSNALViCL8NegEeOPWHVSYnIEISEGTjHO7AfULqNLVENMCmTZiBNlSjQP7ByuLdVK2K"));
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

    }
}
