using System;
using System.Collections.Generic;
using System.IO;

namespace Galbemex.Core.IO
{
    /// <summary>
    /// Finds files in a list of root folders, separated by ';'. A relative root is taken from the
    /// application's folder; roots are searched in the order given.
    /// </summary>
    public class FileLocator
    {
        private readonly List<string> roots = new List<string>();

        public FileLocator(string rootList)
        {
            foreach (string root in (rootList ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                roots.Add(Path.Combine(FilePath.ApplicationPath, root.Trim()));
        }

        /// <summary>The first root's file of that name, or null.</summary>
        public string FindFile(string fileName)
        {
            foreach (string root in roots)
            {
                string path = Path.Combine(root, fileName);
                if (File.Exists(path))
                    return path;
            }
            return null;
        }

        /// <summary>The files matching a name or wildcard pattern in every root, in root order.</summary>
        public string[] FindAllFiles(string pattern)
        {
            List<string> found = new List<string>();
            foreach (string root in roots)
            {
                if (Directory.Exists(root))
                    found.AddRange(Directory.GetFiles(root, pattern));
            }
            return found.ToArray();
        }
    }
}
