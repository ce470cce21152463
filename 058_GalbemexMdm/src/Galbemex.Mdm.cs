/*
 * Wraps the master-data cost unit and cost unit type records in classes that expose selected
 * fields as properties. They read the record's serialized form through IEntity. Each wrapper
 * creates its record in the constructor, and setters write into it directly.
 */
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Host.MasterData.Mdm;

namespace Galbemex.Mdm
{
    public class CostUnitEntity
    {
        Galbemex.SyncEngine.Host.MasterData.Mdm.CostUnitEntity _mdmEntity;

        public CostUnitEntity()
        {
            _mdmEntity = new Galbemex.SyncEngine.Host.MasterData.Mdm.CostUnitEntity();
        }

        public string CostUnitTypePublicId
        {
            get { return _mdmEntity.CostUnitTypeId.PublicId; }
            // The EntityId is replaced as a whole, copying the current Type. Setting PublicId and
            // then Type, or the reverse, therefore keeps both halves.
            set { _mdmEntity.CostUnitTypeId = new Galbemex.SyncEngine.Host.Data.EntityId { PublicId = value, Type = _mdmEntity.CostUnitTypeId.Type }; }
        }

        public string CostUnitTypeEntityType
        {
            get { return _mdmEntity.CostUnitTypeId.Type; }
            set { _mdmEntity.CostUnitTypeId = new Galbemex.SyncEngine.Host.Data.EntityId { Type = value, PublicId = _mdmEntity.CostUnitTypeId.PublicId }; }
        }

        public string Number
        {
            get { return _mdmEntity.Number; }
            set { _mdmEntity.Number = value; }
        }

        public string Name
        {
            get { return _mdmEntity.Name; }
            set { _mdmEntity.Name = value; }
        }

        public string SerializedData
        {
            // Produced by the wrapped record's IEntity implementation on each read; nothing is
            // cached here.
            get { return ((Galbemex.SyncEngine.Host.Data.IEntity)_mdmEntity).SerializedData; }
        }
    }

    public class CostUnitTypeEntity
    {
        Galbemex.SyncEngine.Host.MasterData.Mdm.CostUnitTypeEntity _mdmEntity;

        public CostUnitTypeEntity()
        {
            _mdmEntity = new Galbemex.SyncEngine.Host.MasterData.Mdm.CostUnitTypeEntity();
        }

        public string Name
        {
            get { return _mdmEntity.Name; }
            set { _mdmEntity.Name = value; }
        }

        public int Dimension
        {
            // Dimension and Numeric are held as nullables; reading either before it is set throws
            // from Value.
            get { return _mdmEntity.Dimension.Value; }
            set { _mdmEntity.Dimension = value; }
        }

        public bool Numeric
        {
            get { return _mdmEntity.Numeric.Value; }
            set { _mdmEntity.Numeric = value; }
        }

        public string SerializedData
        {
            get { return ((Galbemex.SyncEngine.Host.Data.IEntity)_mdmEntity).SerializedData; }
        }
    }
}
