/*
 * Cache handling for reads: reuse the cache, force a fresh read, or read for editing.
 */
namespace Galbemex.BusinessServices.Generic
{
	public enum CacheUsage
	{
		UtilizeReadCache = 0,
		ForceFreshRead = 1,
		ForEditing = 2,
	}
}
