using MelvoZa.Common.Cache.CacheDependency;
using MelvoZa.Package.Cache;
using System;
using System.Collections.Generic;

namespace MelvoZa.Common.Cache.CacheProvider
{
    /// <summary>
    /// 缓存状态
    /// </summary>
    public enum CacheStatus
    {
        Default = 0,
        InRedis = 1,
        ToDbing = 2,
        InDb = 3,
        ToRedising = 4
    }
    /// <summary>
    /// Contract for cache providers. In LocalProvider, an empty key on the Z methods selects the
    /// set named after the provider.
    /// </summary>
    public interface ICacheProvider
    {
        /// <summary>
        /// Initialize the cache provider.
        /// </summary>
        void Init(CacheConfig cacheConfig);

        /// <summary>
        /// Get the cache provider name.
        /// </summary>
        string Name { get; }


        #region Add cache item

        /// <summary>
        /// Set a cache item.
        /// </summary>
        /// <param name="key">The cache key of the cache item.</param>
        object this[string key] { get; set; }

        /// <summary>
        /// Set a cache item with a cache dependency.
        /// </summary>
        object this[string key, CacheDependency.ICacheDependency cacheDependency] { set; }

        /// <summary>
        /// Set a cache item with a cache dependency
        /// </summary>
        /// <param name="key">The cache key of the cache item.</param>
        /// <param name="value">The value of the cache item.</param>
        /// <param name="cacheDependency">The cache dependency of the cache item.</param>
        void Add(string key, object value, ICacheDependency cacheDependency);

        /// <summary>
        /// 增加缓存
        /// 无依赖项
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        void Add(string key, object value);

        /// <summary>
        /// 增量器
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        long Incrby(string key, long value);

        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        object Get(string key);

        /// <summary>
        /// 元素是否已经在缓存中
        /// 过期返回false
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        bool Exists(string key);

        /// <summary>
        /// 获得缓存的数量
        /// </summary>
        /// <returns></returns>
        int Count();

        /// <summary>
        /// 移除缓存
        /// </summary>
        /// <param name="key"></param>
        void Remove(string key);

        /// <summary>
        /// 清空缓存
        /// </summary>
        void Clear(string hkey = "");

        /// <summary>
        /// 获得计数器中当前的值
        /// 不初始化
        /// </summary>
        /// <returns></returns>
        int GetCurrentCounter();

        /// <summary>
        /// 删除匹配的键值
        /// </summary>
        /// <param name="key"></param>
        void RemoveLikeKeyCache(string key);

        /// <summary>
        /// 获取缓存的过期时间
        /// 返回DateTime.MinValue
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        DateTime GetExpiredTime(string key);

        /// <summary>
        /// 批量自增操作item值加1
        /// </summary>
        /// <param name="keys"></param>
        void Hincrby(List<string> keys);

        /// <summary>
        /// 获取缓存值，没有返回1
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        object HGetIncr(string key);

        /// <summary>
        ///加锁
        /// </summary>
        /// <returns></returns>
        bool Lock(string key, string val, int expireSeconds);

        /// <summary>
        /// 解锁
        /// </summary>
        /// <returns></returns>
        bool UnLock(string key, string val);



        #region 有序集合

        /// <summary>
        /// Adds one member; the default "" key selects the provider-named set.
        /// </summary>
        bool ZAdd(decimal score, object member, string key = "");

        bool ZAdd(string key = "", params (decimal score, object member)[] scoreMembers);

        /// <summary>
        /// Null when no set exists under the key.
        /// </summary>
        Tuple<decimal, T> ZGetMax<T>(string key = "");

        Tuple<decimal, T> ZGetMin<T>(string key = "");

        //清空
        void ZDel(string key = "");

        /// <summary>
        /// 0 when the set is missing.
        /// </summary>
        long ZCard(string key = "");

        /// <summary>
        /// Null when the set or member is missing.
        /// </summary>
        decimal? ZScore(object member, string key = "");
        #endregion


        /// <summary>
        /// 按页查询key
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="pattern"></param>
        /// <returns></returns>
        List<string> GetKeysByPage(int pageIndex, int pageSize, string pattern);

        /// <summary>
        ///  优化协调使用人数数据同步table
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        object GetValue(string key);

        /// <summary>
        /// Removes a single key; in LocalProvider this is the same as Remove.
        /// </summary>
        void RemoveKey(string key);

        #endregion

    }
}
