/*
 * Defines the string names under which entity types are exchanged and a static table mapping most
 * of them to the CLR type, sync type, parser and reference names used to handle that entity. The
 * table holds seventeen entries; the batch, event and command names are not in it, but IsMdmType
 * still accepts them. Lookups are exact, ordinal and case-sensitive.
 */
using System.Collections.Generic;
using System.Linq;
using Galbemex.SyncEngine.Host.MasterData.Global;
using Galbemex.SyncEngine.Host.MasterData.Hr;
using Galbemex.SyncEngine.Host.MasterData.Mdm;
using Galbemex.SyncEngine.Host.MasterData.ProjectAccounting;

namespace Galbemex.SyncEngine.Host.Data
{
    public static class MasterDataTypes
    {
        /// <summary>
        /// These are the wire names used as table keys; they need not match the CLR type mapped to
        /// them, as Employee shows.
        /// </summary>
        public static readonly string Business = "Galbemex.OnDemand.Business";
        public static readonly string CompanyPayCode = "Galbemex.OnDemand.CompanyPayCode";
        public static readonly string Contact = "Galbemex.OnDemand.Contact";
        public static readonly string CostUnit = "Galbemex.OnDemand.CostUnit";
        public static readonly string CostUnitType = "Galbemex.OnDemand.CostUnitType";
        public static readonly string Employee = "Galbemex.OnDemand.Employee";
        public static readonly string EmployeeEmployment = "Galbemex.OnDemand.EmployeeEmployment";
        public static readonly string EmployeeGroup = "Galbemex.OnDemand.EmployeeGroup";
        public static readonly string GeneralLedgerAccount = "Galbemex.OnDemand.GeneralLedgerAccount";
        public static readonly string Group = "Galbemex.OnDemand.Group";
        public static readonly string OrganizationUnit = "Galbemex.OnDemand.OrganizationUnit";
        public static readonly string UserRole = "Galbemex.OnDemand.UserRole";

        public static readonly string CompanyCar = "Galbemex.OnDemand.CompanyCar";
        public static readonly string Project = "Galbemex.OnDemand.Project";
        public static readonly string ProjectUnit = "Galbemex.OnDemand.ProjectUnit";
        public static readonly string ProjectUnitType = "Galbemex.OnDemand.ProjectUnitType";
        public static readonly string TaxCode = "Galbemex.OnDemand.TaxCode";

        /// <summary>
        /// These four names have no table entry, so GetData returns null for them even though
        /// IsMdmType returns true.
        /// </summary>
        public static readonly string BatchMessageDetails = "Galbemex.OnDemand.BatchMessageDetails";
        public static readonly string BatchResult = "Galbemex.OnDemand.BatchResult";
        public static readonly string Event = "Galbemex.Mdm.Event";
        public static readonly string Command = "Galbemex.Mdm.Command";

        /// <summary>
        /// Filled once in the static constructor and only read afterwards.
        /// </summary>
        private static readonly IDictionary<string, EntityTypeData> s_entityTypeData;

        static MasterDataTypes()
        {
            s_entityTypeData = new Dictionary<string, EntityTypeData>();

            // Indexer assignment is used, so a repeated key would overwrite the earlier entry
            // instead of throwing.
            s_entityTypeData[Business] = new EntityTypeData(typeof(Business), SyncType.Business);
            s_entityTypeData[CompanyCar] = new EntityTypeData(typeof(CompanyCarType), SyncType.CompanyCar);
            s_entityTypeData[CompanyPayCode] = new EntityTypeData(typeof(CompanyPayCodeEntity), SyncType.CompanyPayCode);
            s_entityTypeData[Contact] = new EntityTypeData(typeof(Contact), SyncType.Contact);
            s_entityTypeData[CostUnit] = new EntityTypeData(typeof(CostUnitEntity), SyncType.CostUnit);
            s_entityTypeData[CostUnitType] = new EntityTypeData(typeof(CostUnitTypeEntity), SyncType.CostUnitType);
            // The Employee key maps to MasterPersonDossierType, so callers must use the table to
            // find the CLR type rather than derive it from the key.
            s_entityTypeData[Employee] = new EntityTypeData(typeof(MasterPersonDossierType), SyncType.Employee);
            s_entityTypeData[EmployeeEmployment] = new EntityTypeData(typeof(EmployeeEmployment), SyncType.EmployeeEmployment);
            s_entityTypeData[EmployeeGroup] = new EntityTypeData(typeof(EmployeeGroups), SyncType.EmployeeGroup);
            s_entityTypeData[GeneralLedgerAccount] = new EntityTypeData(typeof(GeneralLedgerAccountEntity), SyncType.GeneralLedgerAccount);
            s_entityTypeData[Group] = new EntityTypeData(typeof(Group), SyncType.Group);
            s_entityTypeData[OrganizationUnit] = new EntityTypeData(typeof(OrganizationUnitType), SyncType.OrganizationUnit);
            s_entityTypeData[UserRole] = new EntityTypeData(typeof(UserRoleType), SyncType.UserRole);
            s_entityTypeData[Project] = new EntityTypeData(typeof(Project), SyncType.Project);
            s_entityTypeData[ProjectUnit] = new EntityTypeData(typeof(ProjectUnit), SyncType.ProjectUnit);
            s_entityTypeData[ProjectUnitType] = new EntityTypeData(typeof(ProjectUnitType), SyncType.ProjectUnitType);
            s_entityTypeData[TaxCode] = new EntityTypeData(typeof(TaxCode), SyncType.TaxCode);
        }

        public static string[] Keys
        {
            get
            {
                // Returns a fresh array each call, so callers may change it without touching the
                // table; Dictionary gives no guaranteed order.
                return s_entityTypeData.Keys.ToArray();
            }
        }

        /// <summary>
        /// Returns null for any name that is not one of the seventeen table keys, including the
        /// batch and MDM names; a null typeName throws from the dictionary.
        /// </summary>
        public static EntityTypeData GetData(string typeName)
        {
            EntityTypeData entityTypeData;

            if (s_entityTypeData.TryGetValue(typeName, out entityTypeData))
            {
                return entityTypeData;
            }

            return null;
        }

        public static bool IsMdmType(string typeName)
        {
            // Guarded first so that a null name returns false instead of throwing from
            // ContainsKey.
            if (string.IsNullOrWhiteSpace(typeName))
            {
                return false;
            }

            bool containsKey = s_entityTypeData.ContainsKey(typeName);

            // String.CompareTo is a culture-sensitive comparison, unlike the ordinal dictionary
            // lookup above.
            bool isMdmResponseType =
                typeName.CompareTo(BatchResult) == 0 ||
                typeName.CompareTo(BatchMessageDetails) == 0;

            bool isMdmRequestType =
                typeName.CompareTo(Command) == 0 ||
                typeName.CompareTo(Event) == 0;

            // True for any of the twenty-one names: the seventeen table keys plus the two response
            // and two request names.
            return containsKey || isMdmResponseType || isMdmRequestType;
        }
    }

    /// <summary>
    /// Per-type metadata built from a SyncType: the parser comes straight from it, and references
    /// become the names of referenced sync types.
    /// </summary>
    public class EntityTypeData
    {
        public EntityTypeData(System.Type type, SyncType syncType)
        {
            this.Type = type;
            this.SyncType = syncType;
            this.Parser = syncType.Parser;

            if (syncType.HasReferences)
            {
                // For a sync type referencing Business, References becomes an array holding that
                // sync type's Name.
                References = syncType.References.Select(st => st.Name).ToArray();
            }
        }

        public System.Type Type { get; private set; }
        public IEntityParser Parser { get; private set; }
        /// <summary>
        /// Stays null when the sync type has no references, so readers must check for null rather
        /// than expect an empty array.
        /// </summary>
        public string[] References { get; private set; }
        public SyncType SyncType { get; private set; }
    }
}
