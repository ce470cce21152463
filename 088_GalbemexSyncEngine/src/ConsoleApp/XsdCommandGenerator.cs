/*
 * Builds one xsd command line from every .xsd file under a folder tree and writes it to a text
 * file. CreateXsdCommand first fills a list through the recursive ComputeAllPaths, then puts each
 * path, quoted, after the /n namespace and /c switches.
 */
namespace ConsoleApp {

    using System.Text;
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Linq;

    static class XsdCommandGenerator {


        static void RunToCreateCommadLineArguments() {
            CreateXsdCommand(
                "D:\\Temp\\Schemas\\",
                "Galbemex.SyncEngine.Host.MasterData.Hr",
                "xsd_command.txt"
            );
        }

        public static void CreateXsdCommand(string xsdFilesRoot, string namespaceName, string xsdCommandFileOutputPath) {
            var paths = new List<string> ();
            ComputeAllPaths (xsdFilesRoot, paths);
            // For example, namespace A.B with files x.xsd and y.xsd gives: xsd /n:A.B /c "…x.xsd"
            // "…y.xsd"; the quotes keep paths with spaces as single arguments.
            var command = new StringBuilder (string.Format ("xsd /n:{0} /c", namespaceName));
            paths.ForEach (path => {
                command.Append (" \"");
                command.Append (path);
                command.Append ("\"");

            });
            // FileMode.Create replaces any existing output file.
            using (Stream stream = File.Open(xsdCommandFileOutputPath, FileMode.Create)) {
                using (TextWriter tw = new StreamWriter(stream)) { // The "using" statement will Close the stream and also call Dispose() on stream; which justifies not having a call to tw.Close() explicitly
                    tw.Write(command.ToString());
                }
            }
        }

        static void ComputeAllPaths(string dirPath, List<string> result) {
            // A missing directory adds no paths, so a wrong root yields a command with no files.
            if (Directory.Exists (dirPath)) {
                // The extension check ignores case, so files ending in .XSD are included.
                result.AddRange(Directory.GetFiles (dirPath).Where(filePath => Path.GetExtension(filePath).Equals(".xsd", StringComparison.InvariantCultureIgnoreCase) ));
                Array.ForEach (Directory.GetDirectories (dirPath), subDirPath => ComputeAllPaths(subDirPath, result));
            }
        }
    }
}
