/*
 * Serializable record of one cache entry: its key and value, the expiration mode, interval and
 * absolute deadline, and the value's Type.
 */
using System;

namespace MelvoZa.Common.Cache.CacheProvider
{
    [Serializable]
    public class RedisCacheItem
    {
        public string Key { get; set; }

        public object Value { get; set; }

        public CacheDependency.ExpirationMode Expiration { get; set; }

        public TimeSpan ExpirationTime { get; set; }

        public DateTime AbsoluteExperation { get; set; }

        public Type Type { get; set; }
    }
}
