/*
 * Declares how tree path strings are handled: joining, splitting, finding parents, relative paths
 * and common ancestors, and counting levels. It is also an IComparer and an IEqualityComparer of
 * strings, so one object can order and compare paths in sorted or hashed collections.
 */
using System;
using System.Collections.Generic;

namespace Galbemex.Core.Collections.Trees {
	public interface IPathManager : IComparer<string>, IEqualityComparer<string> {
		/// <summary>
		/// Joins count parts, starting at index startIx.
		/// </summary>
		string Join(string[] parts, int startIx, int count);
		string Join(params string[] parts);
		string[] Split(string path);
		bool IsRooted(string path);
		string GetParent(string path);
		string GetRelative(string root, string path);
		bool IsAncestor(string root, string path);
		bool IsImmediateChild(string parent, string child);
		string GetCommonAncestor(params string[] parts);
		/// <summary>
		/// Returns one path and also hands back fullDir through an out parameter.
		/// </summary>
		string ComputePath(string root, string relativeOrAbsolutePath, out string fullDir);
		string SplitAsNamePath(string fullPath, out string directory);
		int NumLevels(string path);
		IEnumerable<string> GetChildren(string root, IEnumerable<string> paths);
		bool IsCaseSensitive { get; }
		StringComparer Comparer { get; set; }
		string GetImmediateChild(string parent, string child);
		
	}
}
