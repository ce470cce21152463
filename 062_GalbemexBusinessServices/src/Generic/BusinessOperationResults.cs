/*
 * Three result types for document validation, saving and saved steps each rebuild themselves from
 * a Decompression stream in the same fixed order: first the base fields, then a success flag, then
 * a status integer mapped onto the type's own nested StatusCode enum, then the messages.
 * AllSucceeded simply mirrors Succeeded, because none of these results reads nested operation
 * results. StatusObject hands the typed status back as a boxed object.
 */
using Galbemex.BusinessModel.Meta;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

//This project is the Web service proxy.
namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// The the context resulted in a check providing DocumentValidated.
    /// </summary>
    [DataContract]
    public class DocumentValidatedResult : ContextOperationResult
    {
        internal DocumentValidatedResult()
        {
        }

        /// <summary>
        /// Reads must follow the writer's order exactly; base(decompression) runs before these
        /// reads, so swapping any two of them misaligns every value after them.
        /// </summary>
        internal DocumentValidatedResult(Decompression decompression) : base(decompression)
        {
            this.Succeeded = decompression.GetBoolean();
            // The integer is cast by position, so 0 becomes Ok and 1
            // ExceptionDuringExecutionOfEditingContribution; reordering the enum members changes
            // how stored codes are read.
            this.Status = (StatusCode)decompression.GetInt32();
            this.Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
            this.AllSucceeded = this.Succeeded;
        }

        [DataMember]
        public StatusCode Status { get; set; }

        public enum StatusCode
        {
            Ok,
            ExceptionDuringExecutionOfEditingContribution,
        }

        ///<inherit/>
        public override object StatusObject
        {
            get { return this.Status; }
        }
    }


    /// <summary>
    /// The context was saved.
    /// </summary>
    [DataContract]
    public class DocumentSavingResult : ContextOperationResult
    {
        internal DocumentSavingResult()
        {
        }

        internal DocumentSavingResult(Decompression decompression)
            : base(decompression)
        {
            this.Succeeded = decompression.GetBoolean();
            // Here the positions differ from the other two types: 1 is DocumentNotSaved and 2 is
            // the exception code.
            this.Status = (StatusCode)decompression.GetInt32();
            this.Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
            this.AllSucceeded = this.Succeeded;
        }

        [DataMember]
        public StatusCode Status { get; set; }

        public enum StatusCode
        {
            Ok,
            DocumentNotSaved,
            ExceptionDuringExecutionOfEditingContribution,
        }

        ///<inherit/>
        public override object StatusObject
        {
            get
            {
                // Returns the enum boxed, so callers that hold only the base type can still read
                // the status.
                return this.Status;
            }
        }
    }

    /// <summary>
    /// The context resulted in a save providing DocumentSaved.
    /// </summary>
    [DataContract]
    public class DocumentSavedResult : ContextOperationResult
    {
        internal DocumentSavedResult()
        {
        }

        internal DocumentSavedResult(Decompression decompression) : base(decompression)
        {
            this.Succeeded = decompression.GetBoolean();
            this.Status = (StatusCode)decompression.GetInt32();
            this.Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
            this.AllSucceeded = this.Succeeded;
        }

        [DataMember]
        public StatusCode Status { get; set; }

        public enum StatusCode
        {
            Ok,
            ExceptionDuringExecutionOfEditingContribution,
        }

        ///<inherit/>
        public override object StatusObject
        {
            get { return this.Status; }
        }
    }
}
