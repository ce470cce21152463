/*
 * Describes a change request for a company: the kind of change, its restore, resync or sync
 * details, and two flags. The constructor gives each new instance a fresh random OperationId,
 * which callers may overwrite through the setter. ResyncChange and RestoreChange are small structs
 * with sequential field layout and their own log-friendly ToString.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.Changesets
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class Message
    {
        public Message()
        {
            OperationId = Guid.NewGuid();
        }

        public string InstanceName { get; set; }
        public Guid OperationId { get; set; }
        public Company Company { get; set; }
        public ChangeType ChangeType { get; set; }
        public RestoreChange RestoreChange { get; set; }
        public ResyncChange ResyncChange { get; set; }

        public SyncChange[] SyncChanges { get; set; }

        public bool SyncReferences { get; set; }
        public bool XmlSchemaValidationEnabled { get; set; }

        /// <summary>
        /// Prints only the instance name, operation id, company, change type and XML validation
        /// flag. The restore, resync and sync details and SyncReferences are not shown.
        /// </summary>
        public override string ToString()
        {
            string format = new string(' ', 4);
            string newLine = Environment.NewLine;

            var result = new StringBuilder();
            result.Append("Message: ")
                .Append("[")
                .Append(newLine)
                .Append(format).Append("InstanceName   :").Append(InstanceName)
                .Append(newLine)
                .Append(format).Append("OperationId    :").Append(OperationId)
                .Append(newLine)
                .Append(format).Append("Company        :").Append(Company)
                .Append(newLine)
                .Append(format).Append("ChangeType     :").Append(ChangeType)
                .Append(newLine)
                .Append(format).Append("XmlValidation  :").Append(XmlSchemaValidationEnabled.ToString())
                .Append(newLine)
                .Append("]");


            return result.ToString();
        }
    }

    /// <summary>
    /// Sequential layout keeps the fields in declaration order in memory.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ResyncChange
    {
        public string Type;

        public override string ToString()
        {
            return String.Format("[ResyncChange [Type:{0}]]", Type);
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct RestoreChange
    {
        public string Type { get; set; }
        public bool DoNotUseNaturalKey { get; set; }        
        public bool SendNotProvidedEntitiesAsDeleted { get; set; }

        /// <summary>
        /// Shows the negation of DoNotUseNaturalKey, so DoNotUseNaturalKey false prints "use
        /// NaturalKey: True".
        /// </summary>
        public override string ToString()
        {
            return String.Format(String.Format("[RestoreChange [Type:{0}]], use NaturalKey: {1}, sendNotProvidedEntitiesAsDeleted : {2}",Type, !DoNotUseNaturalKey, SendNotProvidedEntitiesAsDeleted));
        }
    }
}
