// Plain stand-in for the LocalSecurityAuthorityController the gateway calls: on Windows it reads
// and grants account rights (such as SeServiceLogonRight) through the Local Security Authority in
// advapi32, which is not here. The rights are kept in a text file (LSA_RIGHTS_FILE, or
// lsa-rights.txt in the temp folder), one "account<TAB>right" line each.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

public class LocalSecurityAuthorityController
{
	private static string FilePath => Environment.GetEnvironmentVariable("LSA_RIGHTS_FILE") ?? Path.Combine(Path.GetTempPath(), "lsa-rights.txt");

	public IList<string> GetRights(string accountName) =>
		Read().Where(r => string.Equals(r[0], accountName, StringComparison.OrdinalIgnoreCase)).Select(r => r[1]).ToList();

	public void SetRight(string accountName, string privilegeName)
	{
		if (!GetRights(accountName).Contains(privilegeName))
			File.AppendAllLines(FilePath, new[] { accountName + "\t" + privilegeName });
	}

	private static IEnumerable<string[]> Read() =>
		File.Exists(FilePath) ? File.ReadAllLines(FilePath).Select(l => l.Split('\t')).Where(r => r.Length == 2) : Enumerable.Empty<string[]>();
}
