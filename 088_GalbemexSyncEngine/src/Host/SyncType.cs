/*
 * Describes each kind of master data the engine syncs: a name, the parser that turns its XML into
 * an IEntity, and the other kinds it depends on. A fixed set of instances is built in the static
 * constructor and exposed as static fields. Instances compare and hash by Name alone, so two
 * SyncType objects with the same name are interchangeable in sets and dictionaries.
 * SelfAndDescendantReferences and DescendantReferences walk the References graph depth-first. The
 * walk tolerates cycles, which the built-in set contains.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Host.MasterData.Global;
using Galbemex.SyncEngine.Host.MasterData.Hr;
using Galbemex.SyncEngine.Host.MasterData.Mdm;
using Galbemex.SyncEngine.Host.MasterData.ProjectAccounting;

namespace Galbemex.SyncEngine.Host
{
    public sealed class SyncType : IEquatable<SyncType>
    {
        public string Name { get; private set; }
        public IEntityParser Parser { get; private set; }

        /// <summary>
        /// False both when References was never set (null) and when it is an empty array.
        /// </summary>
        public bool HasReferences { get { return References != null && References.Length > 0; } }
        public SyncType[] References { get; private set; }

        /// <summary>
        /// Returns this type first, then every type reachable through References in depth-first
        /// order, each once. For Business the walk adds Business, then Contact, then meets Business
        /// again and stops, giving [Business, Contact].
        /// </summary>
        public SyncType[] SelfAndDescendantReferences
        {
            get
            {
                var list = new List<SyncType>();
                GetSelfAndDescendantReferences(this, list);
                return list.ToArray();
            }
        }

        internal SyncType[] DescendantReferences
        {
            get
            {
                var list = new List<SyncType>();
                GetSelfAndDescendantReferences(this, list);
                // Remove drops the first element equal by name, which is this instance because the
                // walk always adds the start first. For CostUnit, [CostUnit, CostUnitType] becomes
                // [CostUnitType].
                list.Remove(this);
                
                return list.ToArray();
            }
        }

        public override string ToString()
        {
            return Name;
        }
        
        public override int GetHashCode()
        {
            // Uses the same comparer as Equals, so hashing agrees with name equality.
            return s_stringComparer.GetHashCode(Name);
        }

        public override bool Equals(object obj)
        {
            return obj is SyncType && Equals((SyncType) obj);
        }

        public bool Equals(SyncType other)
        {
            return s_stringComparer.Equals(Name, other.Name);
        }


        private static void GetSelfAndDescendantReferences(SyncType item, List<SyncType> result)
        {
            // Contains compares by Name through Equals. This check is what ends the walk on
            // cycles, such as CostUnit referencing itself or Business and Contact referencing each
            // other.
            if (result.Contains(item))
                return;

            result.Add(item);

            if (item.HasReferences)
            {
                foreach (var reference in item.References)
                    GetSelfAndDescendantReferences(reference, result);
            }
        }

        /// <summary>
        /// The public constructor rejects a null name or parser and copies the references array, so
        /// later changes to the caller's array don't affect this instance.
        /// </summary>
        public SyncType(string name, IEntityParser parser, SyncType[] references = null)
        {
            if (name == null)
                throw new ArgumentNullException("name");

            if (parser == null)
                throw new ArgumentNullException("parser");

            Name = name;
            Parser = parser;

            if (references != null)
                References = references.ToArray();
        }

        /// <summary>
        /// Used only by the static constructor's object initializers, which set the private setters
        /// directly and skip the public constructor's checks.
        /// </summary>
        private SyncType()
        {
        }



        private static readonly IEqualityComparer<string> s_stringComparer;


        public static readonly SyncType CompanyPayCode;
        public static readonly SyncType CostUnit;
        public static readonly SyncType CostUnitType;
        public static readonly SyncType Employee;
        public static readonly SyncType EmployeeEmployment;
        public static readonly SyncType EmployeeGroup;
        public static readonly SyncType GeneralLedgerAccount;
        public static readonly SyncType Group;
        public static readonly SyncType OrganizationUnit;
        public static readonly SyncType UserRole;
        public static readonly SyncType Business;
        public static readonly SyncType Contact;
        public static readonly SyncType CompanyCar;
        public static readonly SyncType Project;
        public static readonly SyncType ProjectUnit;
        public static readonly SyncType ProjectUnitType;
        public static readonly SyncType TaxCode;
        
        
        static SyncType()
        {
            // This is the only assignment of the comparer. Equals and GetHashCode rely on it, and
            // it is set before any instance is created.
            s_stringComparer = EqualityComparer<string>.Default;

            Business = new SyncType
            {
                Name = MasterDataTypes.Business,
                Parser = new BusinessParser()
            };

            Contact = new SyncType
            {
                Name = MasterDataTypes.Contact,
                Parser = new ContactParser()
            };

            CompanyPayCode = new SyncType
            {
                Name = MasterDataTypes.CompanyPayCode,
                Parser = new CompanyPayCodeEntityParser()
            };

            CostUnit = new SyncType
            {
                Name = MasterDataTypes.CostUnit,
                Parser = new CostUnitEntityParser()
            };

            CostUnitType = new SyncType
            {
                Name = MasterDataTypes.CostUnitType,
                Parser = new CostUnitTypeEntityParser()
            };

            Employee = new SyncType
            {
                Name = MasterDataTypes.Employee,
                Parser = new MasterPersonDossierTypeParser()
            };

            EmployeeEmployment = new SyncType
            {
                Name = MasterDataTypes.EmployeeEmployment,
                Parser = new EmployeeEmploymentParser()
            };

            EmployeeGroup = new SyncType
            {
                Name = MasterDataTypes.EmployeeGroup,
                Parser = new EmployeeGroupsParser()
            };

            GeneralLedgerAccount = new SyncType
            {
                Name = MasterDataTypes.GeneralLedgerAccount,
                Parser = new GeneralLedgerAccountEntityParser()
            };

            Group = new SyncType
            {
                Name = MasterDataTypes.Group,
                Parser = new GroupParser()
            };

            OrganizationUnit = new SyncType
            {
                Name = MasterDataTypes.OrganizationUnit,
                Parser = new OrganizationUnitTypeParser()
            };

            UserRole = new SyncType
            {
                Name = MasterDataTypes.UserRole,
                Parser = new UserRoleTypeParser()
            };

            CompanyCar = new SyncType
            {
                Name = MasterDataTypes.CompanyCar,
                Parser = new CompanyCarTypeParser()
            };

            Project = new SyncType
            {
                Name = MasterDataTypes.Project,
                Parser = new ProjectParser()
            };

            ProjectUnit = new SyncType
            {
                Name = MasterDataTypes.ProjectUnit,
                Parser = new ProjectUnitParser()
            };

            ProjectUnitType = new SyncType
            {
                Name = MasterDataTypes.ProjectUnitType,
                Parser = new ProjectUnitTypeParser()
            };

            TaxCode = new SyncType
            {
                Name = MasterDataTypes.TaxCode,
                Parser = new TaxCodeParser()
            };

            
            // References are set only after every instance exists, because Business and Contact
            // point at each other and neither could name the other inside its initializer. Types
            // not listed here keep null References, so HasReferences is false for them.
            Business.References = new SyncType[]{Contact};
            Contact.References = new[]{ Business };

            // CostUnit lists itself. The visited check in GetSelfAndDescendantReferences keeps the
            // walk from recursing forever.
            CostUnit.References = new[]{CostUnit, CostUnitType};
        }
    }
}
