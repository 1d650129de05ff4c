// Stand-in for the Enterprise Library Caching types that IEntityCacheItem names; no cache runs here.
namespace Microsoft.Practices.EnterpriseLibrary.Caching
{
	public enum CacheItemPriority
	{
		None,
		Low,
		Normal,
		High,
		NotRemovable
	}

	public interface ICacheItemExpiration
	{
	}

	public interface ICacheItemRefreshAction
	{
	}
}
