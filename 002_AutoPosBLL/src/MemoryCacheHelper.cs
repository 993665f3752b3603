using System;
using System.Runtime.Caching;

namespace AutoPosBLL
{
    /// <summary>
    /// 内存缓存（System.Runtime.Caching.MemoryCache.Default）
    /// </summary>
    public static class MemoryCacheHelper
    {
        public static T GetCacheItem<T>(string key) where T : class
        {
            // Returns null when the key is missing, has expired, or holds a value of another type.
            return MemoryCache.Default.Get(key) as T;
        }

        /// <summary>
        /// 写入缓存，到 absoluteExpiration 过期
        /// </summary>
        public static void SetCacheItem(string key, object value, DateTime absoluteExpiration, CacheEntryRemovedCallback removedCallback)
        {
            // Set replaces any entry under the same key; removedCallback runs when this entry
            // leaves the cache.
            CacheItemPolicy policy = new CacheItemPolicy() { AbsoluteExpiration = absoluteExpiration, RemovedCallback = removedCallback };
            MemoryCache.Default.Set(key, value, policy);
        }
    }
}
