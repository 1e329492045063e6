/*
 * Holds one cache entry as a key, a value and an attached ICacheDependency. The constructor sets
 * all three as given. After that, only code in this assembly may replace the dependency, while the
 * key and the value stay publicly settable.
 */
using MelvoZa.Common.Cache.CacheDependency;
using System;

namespace MelvoZa.Package.Cache
{
    /// <summary>
    /// 缓存对象
    /// </summary>
    [Serializable]
    public class CacheItem
    {
        public CacheItem(string key, Object value, ICacheDependency cacheDependency)
        {
            this.Key = key;
            this.Value = value;
            this.CacheDependency = cacheDependency;
        }

        /// <summary>
        /// 获取缓存依赖关系
        /// 依赖跟踪器可以通过此属性操作依赖关系
        /// </summary>
        public ICacheDependency CacheDependency { get; internal set; }

        /// <summary>
        /// 标识
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// 值
        /// </summary>
        public Object Value { get; set; }
    }
}
