/*
 * Wraps the project-accounting master-data records for projects, project units and project unit
 * types in small classes. Each class exposes a few fields as properties and hands out the record's
 * serialized form. Each wrapper creates its record in its constructor and keeps it for its whole
 * lifetime. Setters write straight into that record. ProjectEntity also fills in one project unit
 * and a validity range up front.
 */
using GalbemexTypes = Galbemex.SyncEngine.Host.MasterData.ProjectAccounting;

namespace Galbemex.Mdm
{
    [System.CLSCompliant(false)]
    public class ProjectEntity
    {
        GalbemexTypes.Project _mdmEntity;

        public ProjectEntity()
        {
            _mdmEntity = new GalbemexTypes.Project();
            _mdmEntity.projectUnits = new GalbemexTypes.ProjectProjectUnits();
            // Every new project starts with exactly one unit assignment, with fixed type and key
            // strings; no member of this class changes it.
            _mdmEntity.projectUnits.projectUnit = new GalbemexTypes.ProjectProjectUnitsProjectUnit[]
            {
                new GalbemexTypes.ProjectProjectUnitsProjectUnit { projectUnitType = "ERP1", key="AV1"}
            };

            // The validity window runs from a fixed start date to DateTime.MaxValue, so the
            // project has no end date.
            _mdmEntity.validFrom = new System.DateTime(2000, 1, 1);
            _mdmEntity.validTo = System.DateTime.MaxValue;
        }

        public string Name
        {
            get { return _mdmEntity.name; }
            set { _mdmEntity.name = value; }
        }

        public uint Manager
        {
            get { return _mdmEntity.manager; }
            set { _mdmEntity.manager = value; }
        }

        public string SerializedData
        {
            // Produced by the wrapped record's IEntity implementation on each read; nothing is
            // cached here.
            get { return ((Galbemex.SyncEngine.Host.Data.IEntity)_mdmEntity).SerializedData; }
        }
    }

    public class ProjectUnitEntity
    {
        GalbemexTypes.ProjectUnit _mdmEntity;

        public ProjectUnitEntity()
        {
            _mdmEntity = new GalbemexTypes.ProjectUnit();
        }

        public string Name
        {
            get { return _mdmEntity.name; }
            set { _mdmEntity.name = value; }
        }

        public string Number
        {
            get { return _mdmEntity.number; }
            set { _mdmEntity.number = value; }
        }

        public string SerializedData
        {
            get { return ((Galbemex.SyncEngine.Host.Data.IEntity)_mdmEntity).SerializedData; }
        }
    }

    public class ProjectUnitTypeEntity
    {
        GalbemexTypes.ProjectUnitType _mdmEntity;

        public ProjectUnitTypeEntity()
        {
            _mdmEntity = new GalbemexTypes.ProjectUnitType();
        }

        public string Name
        {
            get { return _mdmEntity.name; }
            set { _mdmEntity.name = value; }
        }

        public bool Numberic
        {
            // Value throws if numeric was never set, so assign this before reading it.
            get { return _mdmEntity.numeric.Value; }
            set { _mdmEntity.numeric = value; }
        }

        public int Order
        {
            // Same rule as Numberic: reading Order before it is set throws from Value.
            get { return _mdmEntity.order.Value; }
            set { _mdmEntity.order = value; }
        }

        public string SerializedData
        {
            get { return ((Galbemex.SyncEngine.Host.Data.IEntity)_mdmEntity).SerializedData; }
        }
    }
}
