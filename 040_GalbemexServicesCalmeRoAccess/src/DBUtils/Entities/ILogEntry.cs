/*
 * Read-only members that Error and LogUpdate both implement, so both can be handled through one
 * type.
 */
using System;

namespace Galbemex.Services.CalmeRo.Access.DBUtils.Entities
{
    public interface ILogEntry
    {
        DateTime Date { get; }
        string Type { get; }
        string Event { get; }
        string Details { get; }
        string ComponentName { get; }
    }
}
