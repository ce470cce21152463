using Galbemex.Business.DAL.Utilities;

namespace Galbemex.Business.DAL.Entities
{
    /// <summary>
    /// A change the business server holds for the synchronizer: the entity type, its key (and the
    /// associate key of an appointment) and when it changed.
    /// </summary>
    public class EventMessage
    {
        public string EntityType { get; set; }

        public int Key { get; set; }

        public int AssociateKey { get; set; }

        public int ChangedDate { get; set; }

        public int ChangedTime { get; set; }

        public override string ToString()
        {
            return ToStringHelper.ToString(this);
        }
    }
}
