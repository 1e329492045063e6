using MelvoZa.Common.Cache.CacheDependency;
using System;
using System.Collections.Generic;

namespace MelvoZa.Package.Cache.CacheProvider
{
    /// <summary>
    /// 缓存提供程序接口
    /// </summary>
    public interface ICacheProvider
    {
        /// <summary>
        /// Must be called before any other member. Both providers take their settings here, and
        /// LocalProvider also starts its cleanup timer.
        /// </summary>
        void Init(CacheConfig cacheConfig);
        string Name { get; }
        object this[string key] { get; set; }
        /// <summary>
        /// Set-only. The value is stored with the given dependency.
        /// </summary>
        object this[string key, ICacheDependency cacheDependency] { set; }

        /// <summary>
        /// 将数据放入缓存中，且创建一个缓存项依赖关系
        /// </summary>
        /// <param name="key">缓存Key</param>
        /// <param name="value">缓存值</param>
        /// <param name="cacheDependency">缓存依赖项</param>
        void Add(string key, object value, ICacheDependency cacheDependency);

        /// <summary>
        /// 将数据放入缓存中
        /// </summary>
        /// <param name="key">缓存Key</param>
        /// <param name="value">缓存值</param>
        void Add(string key, object value);

        /// <summary>
        /// 根据一定的查询返回缓存中特定对象，如果对象不存在将返回null
        /// </summary>
        /// <param name="key">缓存key</param>
        /// <returns>缓存值</returns>
        object Get(string key);

        /// <summary>
        /// 指定的Key是否存在
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        bool Exists(string key);

        /// <summary>
        /// 缓存总数
        /// </summary>
        /// <returns></returns>
        int Count();

        /// <summary>
        /// 从缓存中移除指定Key的数据
        /// </summary>
        /// <param name="key">缓存Key</param>
        void Remove(string key);

        /// <summary>
        /// 从缓存中移除所有数据
        /// </summary>
        void Clear(string hkey = "");

        /// <summary>
        /// 获取缓存版本号
        /// </summary>
        int GetCurrentCounter();

        /// <summary>
        /// 删除该key下面的所有的缓存
        /// </summary>
        /// <param name="key"></param>
        void RemoveLikeKeyCache(string key);

        /// <summary>
        /// 获取 key 的过期时间
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        DateTime GetExpiredTime(string key);

        /// <summary>
        /// Adds 1 to each named counter. A counter that does not exist starts at 1.
        /// </summary>
        void Hincrby(List<string> keys);
        /// <summary>
        /// Reads a counter written by Hincrby. Returns null when it is absent.
        /// </summary>
        object HGetIncr(string key);

    }
}
