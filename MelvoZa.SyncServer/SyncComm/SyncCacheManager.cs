using MelvoZa.Package.Cache;

namespace MelvoZa.SyncComm
{
    /// <summary>
    /// The org sync's values in the shared cache, under the cache name "SyncCache".
    /// </summary>
    public static class SyncCacheManager
    {
        private const string CacheName = "SyncCache";

        public static string GetCache(string key)
        {
            return new PriroRo2CacheManager(CacheName).Get(key)?.ToString();
        }
    }
}
