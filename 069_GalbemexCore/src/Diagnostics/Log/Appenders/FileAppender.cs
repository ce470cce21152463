using System.IO;
using System.Text;

namespace Galbemex.Core.Diagnostics.Log.Appenders {
	/// <summary>Appends log text to a file, creating its folder when needed.</summary>
	internal static class FileAppender {
		private static readonly object s_lock = new object();

		internal static void Append(string path, string text) {
			lock (s_lock) {
				string folder = Path.GetDirectoryName(Path.GetFullPath(path));
				if (!string.IsNullOrEmpty(folder)) {
					Directory.CreateDirectory(folder);
				}
				File.AppendAllText(path, text, Encoding.UTF8);
			}
		}
	}
}
