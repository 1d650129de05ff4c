using System;
using Microsoft.Practices.EnterpriseLibrary.Caching;

namespace AlneVan.Entities
{
	/// <summary>
	/// Summary description for IEntityCacheItem.
	/// </summary>
	interface IEntityCacheItem
	{
		/// <summary>
		/// This will allow to set the duration for a single cache item as opposed using this
		/// property at the provider instance level.
		/// </summary>
		TimeSpan EntityCacheDuration
		{
            get;set;
		}

        /// <summary>
        /// Per-item priority used by the Enterprise Library cache when it scavenges items.
        /// </summary>
        CacheItemPriority EntityCacheItemPriority
        {
            get; set;
        }

        /// <summary>
        /// Per-item expiration policy, set on the item instead of at provider level.
        /// </summary>
        ICacheItemExpiration EntityCacheItemExpiration
        {
            get; set;
        }

        /// <summary>
        /// Action the cache runs when this item is removed or expires.
        /// </summary>
        ICacheItemRefreshAction EntityCacheItemRefreshAction
        {
            get; set;
        }
    }
}
