/*
 * Gives callers a cache bound to one shared provider per cache name. The first instance built for
 * a name chooses the provider: Redis as a plain or hash store, or a local store, based on its
 * config and the CACHEMODULE variable. That instance sets the provider up and stores it in a
 * static table. Later instances with the same name reuse it and ignore their own config. Members
 * mostly forward to the provider: writes drop null values, and int keys become their decimal
 * strings.
 */
using MelvoZa.Common.Cache.CacheDependency;
using MelvoZa.Package.Cache.CacheProvider;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace MelvoZa.Package.Cache
{
    public class PriroRo2CacheManager
    {
        #region 属性
        /// <summary>
        /// Guards the one-time read of CACHEMODULE.
        /// </summary>
        private static readonly object locked = new object();
        private static string _cacheModule = "";

        public static string CacheModule
        {
            get
            {
                // Reads the variable only while no value is cached; a missing or empty variable
                // becomes "local", so the cache is never left empty and the read happens once.
                if (string.IsNullOrEmpty(_cacheModule))
                {
                    lock (locked)
                    {
                        var values = Environment.GetEnvironmentVariables();
                        if (values.Contains("CACHEMODULE"))
                        {
                            _cacheModule = (String)values["CACHEMODULE"];
                        }

                        if (string.IsNullOrEmpty(_cacheModule))
                        {
                            _cacheModule = "local";
                        }
                    }
                }
                return _cacheModule;
            }
        }

        /// <summary>
        /// Provider per cache name, shared by every instance in the process; it is written only
        /// under _cacheProvidersLock and read without a lock. A null cache name makes Hashtable
        /// throw ArgumentNullException.
        /// </summary>
        private static System.Collections.Hashtable _cacheProviders = new System.Collections.Hashtable();
        private static object _cacheProvidersLock = new object();
        private string _cacheName;
        private ICacheProvider _cacheProvider;

        /// <summary>
        /// 验证ip和端口是否联通
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="port"></param>
        /// <returns></returns>
        public static bool ValidateTcpIsConnection(string ip, int port)
        {
            // Reports whether a TCP connection to ip and port opens and has not been closed by the
            // peer; the Redis helper uses it to check sentinels.
            System.Net.Sockets.TcpClient client = null;
            try
            {
                client = new System.Net.Sockets.TcpClient(ip, port);
                // Poll waits up to 20 microseconds; a socket that is readable with no bytes
                // waiting has been closed by the peer, so the check fails.
                if (client.Client.Poll(20, System.Net.Sockets.SelectMode.SelectRead) && client.Client.Available == 0)
                {
                    return false;
                }
                client.Close();
                client = null;
            }
            catch (Exception)
            {
                // Any connect failure closes a half-created client and reports false instead of
                // throwing.
                if (client != null)
                {
                    client.Close();
                    client = null;
                }
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Stays true unless this instance's initialisation chose a Redis provider; an instance
        /// that reuses an existing provider keeps true.
        /// </summary>
        private Boolean isLocal = true;

        #region 构造方法

        /// <summary>
        ///构造方法
        /// </summary>
        /// <param name="cacheName"></param>
        /// <param name="isLocalCache"></param>
        public PriroRo2CacheManager(string cacheName, Boolean isLocalCache = false)
        {
            // Wraps the two arguments in a config, so every other setting keeps its default, such
            // as LikeQuery false and ExpiredSeconds 30.
            InitPriroRo2CacheManager(new CacheConfig
            {
                CacheName = cacheName,
                IsLocalCache = isLocalCache,
            });
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="cacheConfig"></param>
        public PriroRo2CacheManager(CacheConfig cacheConfig)
        {
            InitPriroRo2CacheManager(cacheConfig);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="cacheCfg"></param>
        private void InitPriroRo2CacheManager(CacheConfig cacheCfg)
        {
            // The name is taken before the lookup; two configs with the same name share one
            // provider whatever else differs.
            _cacheName = cacheCfg.CacheName;

            if (!_cacheProviders.Contains(_cacheName))
            {
                lock (_cacheProvidersLock)
                {
                    // Checked again under the lock, so when two threads create the same name at
                    // once only the first builds a provider and the second reuses it.
                    if (_cacheProviders.Contains(_cacheName))
                    {
                        _cacheProvider = _cacheProviders[_cacheName] as ICacheProvider;
                        if (_cacheProvider != null)
                        {
                            return;
                        }
                    }

                    // Redis is chosen only if the config does not ask for a local cache and
                    // CACHEMODULE is not "local" in any letter case; for example CACHEMODULE=redis
                    // with IsLocalCache false.
                    if (!cacheCfg.IsLocalCache &&
                        !string.IsNullOrEmpty(CacheModule) &&
                        !"local".Equals(CacheModule, StringComparison.OrdinalIgnoreCase))
                    {
                        // LikeQuery selects the hash provider, whose prefix-based clearing
                        // RemoveLikeKeyCache relies on.
                        if (cacheCfg.LikeQuery)
                        {
                            _cacheProvider = new CSRedisHashProvider();
                        }
                        else
                        {
                            _cacheProvider = new CSRedisProvider();
                        }
                        isLocal = false;
                    }

                    if (_cacheProvider == null)
                    {
                        _cacheProvider = new LocalProvider();
                    }

                    // The provider is set up before it is stored, so a thread that finds it in the
                    // table without taking the lock never sees one that is not ready.
                    _cacheProvider.Init(cacheCfg);
                    _cacheProviders[_cacheName] = _cacheProvider;
                }
            }
            else
            {
                // Reuses the provider built by the first instance for this name; if "orders" was
                // first built with LikeQuery true, a later "orders" with LikeQuery false still
                // gets the hash provider.
                _cacheProvider = _cacheProviders[_cacheName] as ICacheProvider;
            }
        }
        #endregion

        #region 静态生成 勿动
        /// <summary>
        /// 检测此键值是否存在
        /// </summary>
        /// <param name="key">键</param>
        public bool ContainsKey(int key)
        {
            // An int key becomes its decimal string, so ContainsKey(5) and ContainsKey("5") check
            // the same entry.
            return Contains(key.ToString());
        }
        public bool ContainsKey(string key)
        {
            return Contains(key);
        }
        /// <summary>
        /// 删除缓存
        /// </summary>
        /// <param name="key">键</param>
        public void Remove(int key)
        {
            _cacheProvider.Remove(key.ToString());
        }

        /// <summary>
        /// 按照关键字 模糊删除缓存
        /// </summary>
        /// <param name="key"></param>
        public void RemoveLikeKeyCache(string key)
        {
            // A null or empty key is ignored before it reaches the provider.
            if (string.IsNullOrEmpty(key))
            {
                return;
            }
            _cacheProvider.RemoveLikeKeyCache(key);
        }

        /// <summary>
        /// 添加默认持久缓存
        /// </summary>
        /// <param name="key">键</param>
        /// <param name="value">值</param>
        public void Add(string key, object value)
        {
            // A null value is dropped without error and any existing entry stays as it was.
            if (value == null)
            {
                return;
            }
            _cacheProvider.Add(key, value, new NullCacheDependency());
        }

        /// <summary>
        /// cache名称
        /// </summary>
        public string Name
        {
            get
            {
                return _cacheProvider.Name;
            }
        }

        /// <summary>
        /// 取值操作
        /// </summary>
        /// <param name="key">键</param>
        public object this[string key]
        {
            get
            {
                return _cacheProvider[key];
            }
            set
            {
                if (value == null)
                {
                    return;
                }
                _cacheProvider[key] = value;
            }
        }

        /// <summary>
        /// 取值操作
        /// </summary>
        /// <param name="key">键</param>
        public object this[int key]
        {
            get
            {
                return _cacheProvider[key.ToString()];
            }
            set
            {
                if (value == null)
                {
                    return;
                }

                // The int-key setter checks for the key first: an existing key goes through the
                // provider's indexer, and a new one is added with a NullCacheDependency.
                if (ContainsKey(key.ToString()))
                {
                    _cacheProvider[key.ToString()] = value;
                }
                else
                {
                    _cacheProvider.Add(key.ToString(), value, new NullCacheDependency());
                }
            }
        }

        /// <summary>
        /// 取值操作
        /// </summary>
        /// <param name="key">键</param>
        /// <param name="cacheDependency">依赖</param>
        public object this[string key, ICacheDependency cacheDependency]
        {
            set
            {
                if (value == null)
                {
                    return;
                }
                _cacheProvider[key, cacheDependency] = value;
            }
        }

        public object this[int key, ICacheDependency cacheDependency]
        {
            set
            {
                if (value == null)
                {
                    return;
                }
                _cacheProvider[key.ToString(), cacheDependency] = value;
            }
        }

        public int Count
        {
            get
            {
                // Returns a fixed 0 without asking the provider; NewCount gives the provider's own
                // count.
                return 0;
            }
        }

        /// <summary>
        /// 缓存项个数，返回-1表示不支持此功能
        /// </summary>
        public int NewCount
        {
            get
            {
                return this._cacheProvider.Count();
            }
        }

        /// <summary>
        /// 添加缓存项
        /// </summary>
        /// <param name="key">标识</param>
        /// <param name="value">值</param>
        /// <param name="cacheDependency">依赖</param>
        public void Add(string key, object value, ICacheDependency cacheDependency)
        {
            if (value == null)
            {
                return;
            }
            _cacheProvider.Add(key, value, cacheDependency);
        }

        /// <summary>
        /// 移除缓存项
        /// </summary>
        /// <param name="key">标识</param>
        public void Remove(string key)
        {
            _cacheProvider.Remove(key);
        }

        /// <summary>
        /// 获取缓存项
        /// </summary>
        /// <param name="key">标识</param>
        public object Get(string key)
        {
            return _cacheProvider.Get(key);
        }

        /// <summary>
        /// 清空缓存
        /// </summary>
        public void Clear()
        {
           // Clear and ClearAll make the same call to the provider.
           _cacheProvider.Clear("");
        }

        public void ClearAll()
        {
           _cacheProvider.Clear("");
        }

        /// <summary>
        /// 是否包含
        /// </summary>
        /// <param name="key">标识</param>
        public bool Contains(string key)
        {
            // A null or empty key returns false without calling the provider.
            if (string.IsNullOrEmpty(key))
            {
                return false;
            }
            return _cacheProvider.Exists(key);
        }

        /// <summary>
        /// 获取动态版本号
        /// </summary>
        /// <returns></returns>
        public int GetCurrentVersion()
        {
            return _cacheProvider.GetCurrentCounter();
        }

        /// <summary>
        /// 获取数据的过期时间
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public DateTime GetExpiredTime(string key)
        {
            return _cacheProvider.GetExpiredTime(key);
        }

        /// <summary>
        /// 获取离明天0点的剩余分钟数
        /// </summary>
        /// <returns></returns>
        public static double GetRemainingTime()
        {
            // Computes the minutes left until the next local midnight; at 10:00 this is 840.
            DateTime dtNow = DateTime.Now; //当前时间
            DateTime dtTo = DateTime.Now.AddDays(1).Date;//指定时间(明天的0时)
            //把时间转换成TimeSpan
            TimeSpan tsNow = new TimeSpan(dtNow.Ticks);
            TimeSpan tsTo = new TimeSpan(dtTo.Ticks);
            //计算两个时间的差
            TimeSpan ts = tsNow.Subtract(tsTo).Duration();
            double minutes = ts.TotalMinutes;
            // Near midnight it adds a full day, so a value set late at night does not expire
            // almost at once: at 22:30, 90 minutes remain and 1530 is returned.
            if (minutes <= 120)
            {
                minutes += 1440;
            }

            return minutes;
        }
        
        #endregion

        /// <summary>
        /// 获取更新timestamp
        /// </summary>
        /// <param name="changeTime"></param>
        /// <returns></returns>
        public static long? GetUserChangeTimestamp(DateTime? changeTime)
        {
            if (changeTime.HasValue)
            {
                // A DateTime of kind Utc gets a zero offset, while Local or Unspecified is read as
                // local time, so the same clock value can give different Unix seconds depending on
                // its Kind.
                DateTimeOffset dto = new DateTimeOffset(changeTime.Value);
                return dto.ToUnixTimeSeconds();
            }
            return null;
        }

        public void Hincrby(List<string> keys)
        {
            // Passed straight to the provider; what is incremented depends on that provider.
            this._cacheProvider.Hincrby(keys);
        }

        public object HGetIncr(string key)
        {
            return this._cacheProvider.HGetIncr(key);
        }
    }
}
