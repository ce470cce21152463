/*
 * Wraps a file on disk as a FileAttachment result. Only the file name goes into filename, and the
 * whole file content is read into memory at once.
 */
using System.IO;
using DraneTia.AVWin.Shared.ComInterop;
using Galbemex.AutoInvoice.MaventaService;

namespace Galbemex.AutoInvoice.AVWin
{
    public class FileAttachmentBuilder
    {
        public ResultData Create(string fileName)
        {
            // File.ReadAllBytes throws for a missing or unreadable path, and then no result is
            // created.
            return new ResultData(new FileAttachment()
                                     {
                                         filename = Path.GetFileName(fileName),
                                         file = File.ReadAllBytes(fileName)
                                     });
        }
    }
}
