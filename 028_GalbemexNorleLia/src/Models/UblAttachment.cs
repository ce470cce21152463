namespace Galbemex.NorleLia.Models
{
    /// <summary>
    /// One UBL attachment; Data holds the file content as base64 text.
    /// </summary>
    public sealed class UblAttachment
    {
        public string ID { get; set; }
        /// <summary>
        /// Filename FileName
        /// </summary>
        public string Filename { get; set; }
        /// <summary>
        /// Attachment mime code MIMECode
        /// </summary>
        public string MimeCode { get; set; }
        /// <summary>
        /// Filedata, base64 binary
        /// </summary>
        public string Data { get; set; }
    }
}
