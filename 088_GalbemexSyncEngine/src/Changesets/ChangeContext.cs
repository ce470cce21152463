/*
 * Value type describing one change operation for a company: the operation kind, entity type names,
 * wrapped entities, an optional batch id and a JSON object of sync engine info. ToString flattens
 * these into one space-separated line for logging.
 */
using Galbemex.SyncEngine.Host;
using Newtonsoft.Json.Linq;
using System.ComponentModel;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.Changesets
{
    using System.Text;
    using Agents.Core;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct ChangeContext
    {
        private JObject m_syncEngineInfo;

        public ChangeContextOperation Operation { get; set; }
        public Company Company { get; set; }
        public string[] Types { get; set; }
        public EntityWrapper[] Entities { get; set; }
        public string BatchId { get; set; }

        /// <summary>
        /// Created empty on first read, and the same object is returned afterwards, so callers can
        /// add properties to it without a null check.
        /// </summary>
        public JObject SyncEngineInfo
        {
            get
            {
                if (m_syncEngineInfo == null)
                {
                    m_syncEngineInfo = new JObject();
                    return m_syncEngineInfo;
                }
                return m_syncEngineInfo;
            }
        }

        /// <summary>
        /// Null Types, Entities or BatchId are skipped. For example, operation X with types A and
        /// B, no entities and no batch yields "Operation [X] ", then the company, then " A" and "
        /// B".
        /// </summary>
        public override string ToString()
        {
            var result = new StringBuilder();
            result.Append("Operation [")
                .Append(Operation)
                .Append("] ")
                .Append(Company);

            if (Types != null)
            {
                foreach (string type in Types)
                {
                    result.Append(" ")
                    .Append(type);
                }
            }

            if (Entities != null)
            {
                foreach (EntityWrapper entity in Entities)
                {
                    result.Append(" ")
                    .Append(entity);
                }
            }

            if (BatchId != null)
            {
                result.Append(" ")
                .Append(BatchId);
            }

            return result.ToString();
        }
    }
}
