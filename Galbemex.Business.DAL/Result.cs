using Galbemex.Business.DAL.Data;

namespace Galbemex.Business.DAL
{
    /// <summary>
    /// The outcome of a DAL call: its status, the business server's message on failure and, after
    /// a create, the primary key the server gave the new row.
    /// </summary>
    public class Result
    {
        public Result(Status status)
            : this(status, null)
        {
        }

        public Result(Status status, string message)
        {
            Status = status;
            Message = message;
        }

        public Status Status { get; set; }

        public string Message { get; set; }

        public int PKey { get; set; }

        public bool IsOk
        {
            get { return Status == Status.OK; }
        }

        public override string ToString()
        {
            return Status + (string.IsNullOrEmpty(Message) ? string.Empty : ": " + Message) + (PKey != 0 ? " (key " + PKey + ")" : string.Empty);
        }
    }
}
