using DraneTia.AVWin.Shared.ComInterop;
using System.Collections;
using Galbemex.Dalveren.DalverenService;
using System.IO;

namespace Galbemex.Dalveren.AVWin
{
    /// <summary>
    /// Provides functions for file operations.
    /// </summary>
    public class FileHelper
    {
        /// <summary>
        /// Write all the file array bytes in the specified system file path.
        /// </summary>
        /// <param name="path">The file path.</param>
        /// <param name="data">The file array bytes  <see cref="ArrayList"/>.</param>
        public void WriteAllBytes(string path, ResultData data)
        {
            // The data must wrap an ArrayList whose elements are ResultData each holding one boxed
            // byte; any other content fails a cast.
            ArrayList resultDataAsArrayList = (ArrayList)data.GetSource();
            var bytes = new byte[resultDataAsArrayList.Count];
            int counter = 0;
            foreach (object element in resultDataAsArrayList)
            {
                // Each element is unboxed straight to byte, so a boxed int or other numeric type
                // throws InvalidCastException.
                bytes[counter] = (byte)((ResultData)element).GetSource();
                counter++;
            }
            // An existing file is overwritten, and an empty list writes a zero-length file.
            System.IO.File.WriteAllBytes(path, bytes);
        }
    }
}
