/*
 * Caches values in Redis for one named region. It can also keep an in-process copy of entries, and
 * it can fall back to a database table when Redis is unreachable. Each keyed call checks the local
 * copy first. It then goes to Redis, or, when IsConnected reports no connection and Appendonly is
 * set, to the table through DmsRedisCacheDataProvider. IsConnected drives a small state machine in
 * _cacheStatus: on losing Redis it moves local entries into the table, and on regaining Redis it
 * reloads the table into Redis and the local copy. Redis keys carry the region name and a version
 * counter, so raising the counter hides all older entries at once, while Publish and Subscribe on
 * the region channel drop stale local copies in other processes.
 */
using System;
using Newtonsoft.Json;
using MelvoZa.Common.Cache.CacheDependency;
using MelvoZa.Package.Cache;
using MelvoZa.Package.Cache.CacheProvider;
using System.Collections.Generic;
using CSRedis;
using System.Diagnostics;
using MelvoZa.Package.Log;
using System.Threading;
using System.Linq;

namespace MelvoZa.Common.Cache.CacheProvider
{
    /// <summary>
    /// Init must run before other members: it sets Name, _region, the flags and the local cache
    /// that every keyed path reads.
    /// </summary>
    public class CSRedisProvider : ICacheProvider
    {
        /// <summary>
        /// Set by Init from CacheName; the version counter key is built from it.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Holds the same text as Name after Init. It is the inner-key prefix, the
        /// publish/subscribe channel, the table region and the default hash and sorted-set key.
        /// </summary>
        protected string _region;
        /// <summary>
        /// Created only when EnableCSC is set; every use in this class sits behind that flag, so it
        /// stays null otherwise.
        /// </summary>
        protected LocalProvider _clientSideCache;//本地化缓存
        /// <summary>
        /// Turns true only after Subscribe succeeds; IsConnected keeps retrying the subscription
        /// while it is false.
        /// </summary>
        protected bool _subscribed;
        protected CacheConfig cacheConfig;
        public CSRedisProvider()
        {
        }
        /// <summary>
        /// When true, reads are served from the local copy first and writes are published on the
        /// region channel.
        /// </summary>
        protected bool EnableCSC { get; set; }
        /// <summary>
        /// When true, writes, reads and removals use the table while Redis is down, and the state
        /// changes in IsConnected save and reload it.
        /// </summary>
        protected bool Appendonly { get; set; }
        /// <summary>
        /// Taken by SaveToDb and DbToRedis so a save of the local copy and a reload of the table
        /// never run at the same time.
        /// </summary>
        private readonly object _dbLock = new object();
        /// <summary>
        /// Guards the state changes and the subscription in IsConnected; SaveToDb and DbToRedis
        /// take _dbLock inside it, so the lock order is this one first.
        /// </summary>
        private readonly object _connectedLock = new object();
        /// <summary>
        /// 缓存状态
        /// </summary>
        private CacheStatus _cacheStatus;
        /// <summary>
        /// 过期时间
        /// </summary>
        protected double ExpiredSeconds { get; set; } = 30;
        /// <summary>
        /// Reads the counter from Redis on each access, so every RedisInnerKey call costs one extra
        /// round trip. A missing or non-integer counter gives 0.
        /// </summary>
        protected int Version
        {
            get
            {
                // The region's version counter lives under region + ":version", apart from the
                // region-named hash and sorted set, and is raised by InternalClear.
                var version = RedisHelper.Get(Name + ":version");
                if (version != null && int.TryParse(version.ToString(), out var v))
                {
                    return v;
                }
                return 0;
            }
        }
        public void Init(CacheConfig _cacheConfig)
        {
            // Init sets the flags before IsConnected or the local cache is used, because both read
            // EnableCSC and Appendonly.
            cacheConfig = _cacheConfig;
            Name = cacheConfig.CacheName;
            _region = Name;

            EnableCSC = cacheConfig.EnableCSC;
            Appendonly = cacheConfig.Appendonly;
            ExpiredSeconds = cacheConfig.ExpiredSeconds;

            // The status becomes InRedis only when a connection exists at this point.
            if (CSRedisClientHelper.IsConnected())
            {
                _cacheStatus = CacheStatus.InRedis;
            }

            if (EnableCSC)
            {
                // The local cache gets the same config, so its own settings come from the same
                // CacheConfig.
                _clientSideCache = new LocalProvider();
                _clientSideCache.Init(cacheConfig);

                //要注意cacheStatus，如果是初始化就没有成功链接redis，则不订阅相关通道
                if (!_subscribed && _cacheStatus == CacheStatus.InRedis)
                {
                    // When no connection exists at Init, the subscription is made later by the
                    // first IsConnected call that finds Redis up.
                    Subscribe();
                }
            }
        }

        /// <summary>
        /// 操作缓存数据的唯一索引
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public object this[string key]
        {
            get
            {
                // Same path and result as Get, including a null result on a miss or an error.
                return Get(key);
            }
            set
            {
                // Stores with a NullCacheDependency, so the lifetime comes from that dependency.
                Add(key, value);
            }
        }

        public object this[string key, ICacheDependency cacheDependency]
        {
            set
            {
                // A setter only; entries stored with a dependency are read through the single-key
                // indexer or Get.
                Add(key, value, cacheDependency);
            }
        }

        /// <summary>
        /// 将指定键添加到缓存中。
        /// </summary>
        /// <param name="key">缓存键。</param>
        /// <param name="value"></param>
        public void Add(string key, object value)
        {
            // The entry's lifetime and mode come from the NullCacheDependency's ExpirationTime and
            // ExpirationMode.
            Add(key, value, new NullCacheDependency());
        }

        /// <summary>
        /// 将指定键添加到缓存中。
        /// </summary>
        /// <param name="key">缓存键。</param>
        /// <param name="value"></param>
        /// <param name="cacheDependency">缓存依赖。</param>
        public void Add(string key, object value, ICacheDependency cacheDependency)
        {
            // SwitchEnable is read once so the finally block tests the same value that decided
            // whether the stopwatch was started.
            var switchEnable = SwitchEnable;
            Stopwatch stopwatch =null;
            if (switchEnable)
            {
                stopwatch = Stopwatch.StartNew();
            }
            try
            {
                // Empty keys, null values and null dependencies are ignored without any message.
                if (string.IsNullOrEmpty(key) || value == null || cacheDependency == null)
                {
                    return;
                }

                // A dependency that is already expired stores nothing.
                if (!cacheDependency.IsExpired)
                {
                    // The runtime type is saved with the value so Get can rebuild it through
                    // ParseValue.
                    var type = value.GetType();
                    // IsConnected may first run a state change. When Redis is down and Appendonly
                    // is off, the value is not stored anywhere.
                    if (IsConnected())
                    {
                        InternalAdd(key, value, cacheDependency, type);
                    }
                    else if (Appendonly)
                    {
                        // In table mode the string type is kept raw by SerializeObject.
                        // ExpireMinSeconds is stored in seconds here.
                        DmsRedisCacheDataProvider.Add(new DmsRedisCacheDataEntity()
                        {
                            CacheKey = key,
                            CacheName = _region,
                            CacheType = JsonConvert.SerializeObject(type),
                            CacheValue = SerializeObject(value),
                            UpdateTime = DateTime.Now,
                            Version = 1,
                            AbsoluteExpiretime = DateTime.Now.Add(cacheDependency.ExpirationTime),
                            Expiration = (int)cacheDependency.ExpirationMode,
                            ExpireMinSeconds = cacheDependency.ExpirationTime.TotalSeconds
                        });
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged through ProcessException and not rethrown, so a failed Add
                // looks like a success to the caller.
                ProcessException(e);
            }
            finally
            {
                if (switchEnable)
                {
                    stopwatch.Stop();
                    // Only calls that take at least SwitchTimer milliseconds are logged.
                    if (stopwatch.ElapsedMilliseconds >= SwitchTimer)
                    {
                        LogInfo logInfo = new LogInfo()
                        {
                            Module = "MelvoZa.Cache",
                            ClassName = "CSRedisProvider",
                            MethodName = "Add",
                            Args = string.Format("key:{0},value:{1}, cacheDependency:{2}", key, JsonConvert.SerializeObject(value), cacheDependency),
                            TotalMinSeconds = stopwatch.ElapsedMilliseconds

                        };
                        WriteLog(logInfo);
                    }
                }
            }

        }

        public long Incrby(string key,long value) {
            // Uses the raw key with no region or version prefix, so Clear does not reset it.
            return RedisHelper.IncrBy(key,value);
        }


        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private string SerializeObject(object value)
        {
            //string地址会进行特殊处理
            if (value is string)
            {
                // Strings are kept as their own text, not as JSON. For example, abc is stored as
                // abc, not with quotes. ParseValue's string branch reads it back with ToString.
                return value.ToString();
            }
            else
            {
                // Other values become JSON. For example, the int 5 is stored as 5 and is read back
                // by deserializing with the saved type.
                return JsonConvert.SerializeObject(value);
            }
        }

        /// <summary>
        /// 获取指定键的缓存项。
        /// </summary>
        /// <remarks>
        /// 如果指定键的缓存项不存在，则返回null。
        /// </remarks>
        /// <param name="key">缓存键。</param>
        /// <returns>返回指定键的缓存项，如果不存在则返回null。</returns>
        public virtual object Get(string key)
        {
            var switchEnable = SwitchEnable;
            Stopwatch stopwatch = null;
            if (switchEnable)
            {
                stopwatch = Stopwatch.StartNew();
            }
            try
            {
                if (string.IsNullOrWhiteSpace(key))
                {
                    return null;
                }
                // Lookup order is local copy, then Redis or the table. A value found in either
                // store is parsed by ParseValue and then copied into the local cache.
                RedisCacheItem item = null;
                object objNew = null;

                //先从本地取 
                if (EnableCSC)
                {
                    // Local entries are RedisCacheItem wrappers. A local hit returns at once, so a
                    // sliding entry's Redis TTL is not refreshed by that read.
                    var x = ((RedisCacheItem)_clientSideCache.Get(key));
                    if (x != null)
                    {
                        return x.Value;
                    }
                }
                // The Redis path reads the region-prefixed, versioned key through InternalGet.
                if (IsConnected())
                {
                    //再从redis里取
                    InternalGet(key, ref item, ref objNew);
                }
                else if (Appendonly)
                {
                    //再从补偿数据表里取
                    var cachedb = GetFromDb(key);
                    if (cachedb != null)
                    {
                        // CacheType holds the JSON of a Type, written by Add or SaveToDb.
                        var valueType = JsonConvert.DeserializeObject<Type>(cachedb.CacheType);
                        // A row with no readable type or an empty value is treated as a miss.
                        if (valueType != null && !String.IsNullOrEmpty(cachedb.CacheValue))
                        {
                            objNew = ParseValue(valueType, cachedb.CacheValue);
                            item = new RedisCacheItem()
                            {
                                Key = cachedb.CacheKey,
                                Type = valueType,
                                Expiration = (ExpirationMode)cachedb.Expiration,
                                AbsoluteExperation = cachedb.AbsoluteExpiretime,
                            };

                            //绝对时间是否过期
                            if (cachedb.Expiration == 2 || cachedb.Expiration == 3)
                            {
                                // Only rows with stored mode 2 or 3 have their deadline checked. A
                                // passed deadline deletes the row and the local copy and returns
                                // null.
                                if (cachedb.AbsoluteExpiretime < DateTime.Now)
                                {

                                    if (EnableCSC)
                                    {
                                        _clientSideCache.Remove(key);
                                    }
                                    DmsRedisCacheDataProvider.Delete(_region, key);
                                    return null;
                                }
                                else if (item.Expiration == ExpirationMode.Sliding)
                                {
                                    // ExpireMinSeconds holds seconds, as both Add and SaveToDb
                                    // write it.
                                    cachedb.AbsoluteExpiretime = DateTime.Now.AddSeconds(cachedb.ExpireMinSeconds);
                                    item.AbsoluteExperation = cachedb.AbsoluteExpiretime;
                                    item.ExpirationTime = TimeSpan.FromSeconds(cachedb.ExpireMinSeconds);
                                    // Writing the row back moves its deadline, so each read in
                                    // table mode extends a sliding row. For example, with
                                    // ExpireMinSeconds 600, a read at time t sets the deadline to
                                    // t plus 600 seconds.
                                    DmsRedisCacheDataProvider.Add(cachedb);
                                }
                            }

                        }
                    }

                }

                //反序列化添加到本地缓存
                if (EnableCSC && item != null && objNew != null)
                {
                    // The parsed object replaces the item's Value, so a later local hit returns
                    // the typed value without parsing again.
                    item.Value = objNew;
                    // The local copy lives ExpiredSeconds, 30 by default, counted from now.
                    _clientSideCache.Add(key, item, new ExpirationCacheDependency(DateTime.Now.AddSeconds(ExpiredSeconds)));
                }
                return objNew;
            }
            catch (Exception e)
            {
                // After the error is logged, control falls through to the final return null.
                ProcessException(e);
            }
            finally
            {
                if (switchEnable)
                {
                    stopwatch.Stop();
                    if (stopwatch.ElapsedMilliseconds >= SwitchTimer)
                    {
                        LogInfo logInfo = new LogInfo()
                        {
                            Module = "MelvoZa.Cache",
                            ClassName = "CSRedisProvider",
                            MethodName = "Get",
                            Args = "key:" + key,
                            TotalMinSeconds = stopwatch.ElapsedMilliseconds

                        };
                        WriteLog(logInfo);
                    }
                }
            }
            return null;
        }

        public virtual void InternalGet(string key, ref RedisCacheItem item, ref Object rtnValue)
        {
            // The key is built as region, key and current version, so entries written under an
            // older version are not found.
            var innerKey = RedisInnerKey(key);
            //再从redis里取
            var value = RedisHelper.Get(innerKey);
            if (value != null)
            {
                //反序列化
                item = JsonConvert.DeserializeObject<RedisCacheItem>(value);
                // A null result from deserializing leaves item and rtnValue unchanged, so Get sees
                // a miss.
                if (item != null)
                {
                    //滑动过期
                    if (item.Expiration == ExpirationMode.Sliding)
                    {
                        // Sliding entries are rewritten with the same JSON and their full TTL, so
                        // each read restarts the countdown. The cast truncates; for example, 90.9
                        // seconds becomes 90.
                        RedisHelper.Set(innerKey, value, (int)item.ExpirationTime.TotalSeconds);
                    }
                    // item.Value comes back from JSON as an untyped object, and ParseValue turns
                    // it into the saved type.
                    rtnValue = ParseValue(item.Type, item.Value);
                }
            }
        }

        public int Count()
        {
            return 0;
        }

        /// <summary>
        /// 指定的键是否在缓存中。
        /// </summary>
        /// <param name="key">缓存键。</param>
        /// <returns>存在返回true，不存在返回false。</returns>
        public virtual bool Exists(string key)
        {
            var switchEnable = SwitchEnable;
            Stopwatch stopwatch = null;
            if (switchEnable)
            {
                stopwatch = Stopwatch.StartNew();
            }
            try
            {
                if (string.IsNullOrEmpty(key))
                {
                    return false;
                }
                // A local hit counts as present without contacting Redis.
                if (EnableCSC && _clientSideCache.Get(key) != null)
                {
                    return true;
                }
                if (IsConnected())
                {
                    // InternalExists calls Get. An existence check on a sliding Redis entry
                    // therefore also refreshes its TTL and fills the local copy.
                    return InternalExists(key);
                }
                else if (Appendonly)
                {
                    var x = GetFromDb(key);
                    if (x != null)
                    {
                        // When Redis is down, the presence of a table row is enough.
                        return true;
                    }

                }
            }
            catch (Exception e)
            {
                ProcessException(e);
            }
            finally
            {
                if (switchEnable)
                {
                    stopwatch.Stop();
                    if (stopwatch.ElapsedMilliseconds >= SwitchTimer)
                    {
                        LogInfo logInfo = new LogInfo()
                        {
                            Module = "MelvoZa.Cache",
                            ClassName = "CSRedisProvider",
                            MethodName = "Exists",
                            Args = "key:" + key,
                            TotalMinSeconds = stopwatch.ElapsedMilliseconds

                        };
                        WriteLog(logInfo);
                    }
                }
            }
            // Reached on a miss, when neither store is used, and after an error.
            return false;
        }

        /// <summary>
        /// 从缓存中移除指定键的缓存。
        /// </summary>
        /// <param name="key">缓存键。</param>
        public virtual void Remove(string key)
        {
            var switchEnable = SwitchEnable;
            Stopwatch stopwatch = null;
            if (switchEnable)
            {
                stopwatch = Stopwatch.StartNew();
            }
            try
            {
                // The local copy is dropped first and whatever the connection state, so this
                // process cannot serve the old value afterwards.
                if (EnableCSC)
                {
                    _clientSideCache.Remove(key);
                }
                if (IsConnected())
                {
                    // Deletes the versioned Redis key and, with EnableCSC, tells other processes
                    // to drop their copies.
                    InternalRemove(key);
                }
                else if (Appendonly)
                {
                    // Without Redis, only the table row is deleted; no message is published.
                    DmsRedisCacheDataProvider.Delete(_region, key);
                }
            }
            catch (Exception e)
            {
                ProcessException(e);
            }
            finally
            {
                if (switchEnable)
                {
                    stopwatch.Stop();
                    if (stopwatch.ElapsedMilliseconds >= SwitchTimer)
                    {
                        LogInfo logInfo = new LogInfo()
                        {
                            Module = "MelvoZa.Cache",
                            ClassName = "CSRedisProvider",
                            MethodName = "Remove",
                            Args = "key:" + key,
                            TotalMinSeconds = stopwatch.ElapsedMilliseconds

                        };
                        WriteLog(logInfo);
                    }
                }
            }
        }

        /// <summary>
        /// hkey为空，则全部清除
        /// </summary>
        /// <param name="hkey"></param>
        public void Clear(string hkey = "")
        {
            var switchEnable = SwitchEnable;
            Stopwatch stopwatch = null;
            if (switchEnable)
            {
                stopwatch = Stopwatch.StartNew();
            }
            try
            {
                if (EnableCSC)
                {
                    // The whole local copy of this process is emptied first.
                    _clientSideCache.Clear();
                }
                if (IsConnected())
                {
                    // Raising the version hides every Redis entry of the region. No message is
                    // published, so local copies in other processes remain until their
                    // ExpiredSeconds pass.
                    InternalClear(hkey);
                }
                else if (Appendonly)
                {
                    // With Redis down, the region's rows are deleted from the table instead.
                    DmsRedisCacheDataProvider.Delete(_region, String.Empty);
                }
            }
            catch (Exception e)
            {
                ProcessException(e);
            }
            finally
            {
                if (switchEnable)
                {
                    stopwatch.Stop();
                    if (stopwatch.ElapsedMilliseconds >= SwitchTimer)
                    {
                        LogInfo logInfo = new LogInfo()
                        {
                            Module = "MelvoZa.Cache",
                            ClassName = "CSRedisProvider",
                            MethodName = "Clear",
                            Args = "hkey:" + hkey,
                            TotalMinSeconds = stopwatch.ElapsedMilliseconds

                        };
                        WriteLog(logInfo);
                    }
                }

            }
        }

        public int GetCurrentCounter()
        {
 
            return 0;
        }


        public virtual void RemoveLikeKeyCache(string hkey)
        {
        }

        public virtual void InternalAdd(string key, object value, ICacheDependency _cacheDependency, Type type)
        {
            // AbsoluteExperation is set to now plus ExpirationTime; SaveToDb later copies it into
            // the table row's deadline.
            var item = new RedisCacheItem
            {
                Key = key,
                Value = value,
                Type = type,
                ExpirationTime = _cacheDependency.ExpirationTime,
                Expiration = _cacheDependency.ExpirationMode,
                AbsoluteExperation = DateTime.Now.Add(_cacheDependency.ExpirationTime)
            };
            // Written under the current version, so a Clear before this call does not hide it.
            var innerKey = RedisInnerKey(key);
            // The Redis TTL is ExpirationTime in whole seconds. For example, 5 minutes gives 300.
            RedisHelper.Set(innerKey, JsonConvert.SerializeObject(item), (int)_cacheDependency.ExpirationTime.TotalSeconds);
            //发送过期通知
            if (EnableCSC)
            {
                // The message is published only when the key exists right after Set. Subscribers,
                // this process included, remove the key from their local caches.
                if (RedisHelper.Exists(innerKey))
                {
                    RedisHelper.Publish(_region, key);
                }
                // This process then stores its own fresh local copy, which lives ExpiredSeconds.
                _clientSideCache.Add(key, item, new ExpirationCacheDependency(DateTime.Now.AddSeconds(ExpiredSeconds)));
            }
        }

        public virtual bool InternalExists(string key)
        {
            // Goes through Get, so the local copy, sliding refresh and parse rules all apply. A
            // value that fails to parse counts as absent.
            if (Get(key) != null)
            {
                return true;
            }
            return false;
        }

        public virtual void InternalRemove(string key)
        {
            var innerKey = RedisInnerKey(key);
            // Deletes the key under the current version only.
            RedisHelper.Del(innerKey);
            if (EnableCSC)
            {
                // The region channel carries the plain key, which is what subscribers remove from
                // their local caches.
                RedisHelper.Publish(_region, key);
            }
        }

        /// <summary>
        /// 默认清除该区域的所有key，这样比用productkey列表处理更为性能，because：redis因为开启了本地化，所有对于订阅者来说，都是删除同一个区域，
        /// 而redis的清除可能会间隔一定时间，这个过程会导致订阅者不一致的问题，所以对于权限相关的处理替换为version来控制。
        /// </summary>
        /// <param name="hkey"></param>
        public virtual void InternalClear(string hkey)
        {
            // The counter is part of every inner key. For example, with region user at version 3,
            // key 42 maps to user_42_3; after this call it maps to user_42_4, and older keys
            // expire by their own TTL.
            var ver = RedisHelper.IncrBy(Name + ":version", 1);
        }

        public virtual void InternalDbToRedis(string key, RedisCacheItem item)
        {
            // The TTL is the item's full ExpirationTime in seconds, not the time left before its
            // saved deadline.
            RedisHelper.Set(RedisInnerKey(key), JsonConvert.SerializeObject(item), (int)item.ExpirationTime.TotalSeconds);
        }

        private void ProcessException(Exception e)
        {
            // Only the message and stack trace are logged, under the name CSRedisProvider.
            LogManager.Error("CSRedisProvider", e.Message + e.StackTrace);
        }

        private void Subscribe()
        {
            try
            {
                if (CSRedisClientHelper.IsConnected())
                {
                    // The handler removes from the local cache the key named in the message body.
                    RedisHelper.Subscribe((_region, msg =>
                    {
                        // Blank bodies are ignored.
                        if (!string.IsNullOrWhiteSpace(msg.Body))
                        {
                            _clientSideCache.Remove(msg.Body);
                        }
                    }));
                    // The flag is set only after the call succeeds. A failure is logged and leaves
                    // the flag false, so IsConnected tries again.
                    _subscribed = true;
                }
            }
            catch (Exception e)
            {
                ProcessException(e);
            }

        }
        /// <summary>
        /// ParseValue compares the saved type against _stringType and _boolType.
        /// </summary>
        private static readonly Type _byteArrayType = typeof(byte[]);
        private static readonly Type _byteType = typeof(byte);
        private static readonly Type _stringType = typeof(string);
        private static readonly Type _intType = typeof(int);
        private static readonly Type _uIntType = typeof(uint);
        private static readonly Type _shortType = typeof(short);
        private static readonly Type _uShortType = typeof(ushort);
        private static readonly Type _singleType = typeof(float);
        private static readonly Type _doubleType = typeof(double);
        private static readonly Type _boolType = typeof(bool);
        private static readonly Type _longType = typeof(long);
        private static readonly Type _uLongType = typeof(ulong);
        private static readonly Type _charType = typeof(char);
        private DmsRedisCacheDataEntity GetFromDb(string key)
        {

            // A blank key returns null without calling the table.
            if (string.IsNullOrWhiteSpace(key))
            {
                return null;
            }
            // The lookup is by region and key, so rows of other regions are not seen.
            return DmsRedisCacheDataProvider.Get(_region, key);
        }
        /// <summary>
        /// This needs EnableCSC, because the local copy is the only source written to the table.
        /// String values are stored raw and other values as JSON, the same way Add stores them.
        /// </summary>
        protected void SaveToDb()
        {
            if (!EnableCSC)
            {
                return;
            }

            // Runs inside _connectedLock when called from IsConnected, so the lock order is
            // _connectedLock then _dbLock.
            lock (_dbLock)
            {
                var list = new List<DmsRedisCacheDataEntity>();
                // Walks the local cache's storage directly. Each entry's Value is a CacheItem
                // whose own Value is the RedisCacheItem.
                var pairs = _clientSideCache.cacheStorage.GetEnumerator();
                while (pairs.MoveNext())
                {
                    CacheItem vitem = (CacheItem)pairs.Value;

                    // Entries whose CacheItem or inner item is null are skipped.
                    var item = (RedisCacheItem)vitem?.Value;
                    if (item != null)
                    {
                        list.Add(new DmsRedisCacheDataEntity()
                        {
                            CacheKey = vitem.Key,
                            CacheName = _region,
                            CacheType = JsonConvert.SerializeObject(item.Type),
                            CacheValue = SerializeObject(item.Value),
                            Version = 1,
                            Expiration = (int)item.Expiration,
                            UpdateTime = DateTime.Now,
                            AbsoluteExpiretime = item.AbsoluteExperation,
                            ExpireMinSeconds = item.ExpirationTime.TotalSeconds
                        });

                    }
                }

                // The whole list is written in one call after the walk.
                DmsRedisCacheDataProvider.Add(list);
            }
        }

        protected void DbToRedis()
        {
            if (!EnableCSC)
            {
                return;
            }

            lock (_dbLock)
            {

                // All rows of the region are read first and then deleted, so each row is reloaded
                // at most once.
                List<DmsRedisCacheDataEntity> list = DmsRedisCacheDataProvider.Get(_region);

                DmsRedisCacheDataProvider.Delete(_region, String.Empty);

                foreach (var item in list)
                {

                    // Rows whose deadline has passed are dropped and not reloaded.
                    if (item.AbsoluteExpiretime > DateTime.Now)
                    {
                        // Value keeps the table text. When the item is later read from Redis,
                        // ParseValue turns that text back into the saved type.
                        RedisCacheItem vitem = new RedisCacheItem()
                        {
                            Key = item.CacheKey,
                            Value = item.CacheValue,
                            Type = JsonConvert.DeserializeObject<Type>(item.CacheType),
                            Expiration = (ExpirationMode)item.Expiration,
                            AbsoluteExperation = item.AbsoluteExpiretime
                        };

                        // Every mode gets its ExpirationTime back, read as seconds.
                        vitem.ExpirationTime = TimeSpan.FromSeconds(item.ExpireMinSeconds);

                        //1、保存在redis里
                        InternalDbToRedis(item.CacheKey, vitem);

                        //2.保存在本地
                        if (EnableCSC)
                        {
                            // The local copy receives the same item and lives ExpiredSeconds.
                            _clientSideCache.Add(item.CacheKey, vitem, new ExpirationCacheDependency(DateTime.Now.AddSeconds(ExpiredSeconds)));

                        }

                        //先不做修改删除，因为redis挂掉重启过来前，场强处理过，所以没必要再次修改，因为滑动过期，因为不知道什么时候有访问操作，来决定下是否真的过期。
                    }
                }
            }
        }

        /// <summary>
        /// 得到指定key的过期时间
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public DateTime GetExpiredTime(string key)
        {
            // A null or empty key gives DateTime.MinValue.
            if (string.IsNullOrEmpty(key))
            {
                return DateTime.MinValue;
            }
            try
            {
                if (IsConnected())
                {
                    var entity = DateTime.Now;
                    // PTtl gives the remaining milliseconds. For example, 1500 yields now plus 1.5
                    // seconds.
                    var originTime = entity.AddMilliseconds(RedisHelper.PTtl(RedisInnerKey(key)));
                    //时间可能是负数，因此还需要再加判断
                    if (originTime < DateTime.Now)
                    {
                        // The negative PTtl values Redis uses for a missing key or a key with no
                        // TTL put the time before now, so MinValue is returned.
                        return DateTime.MinValue;
                    }
                    return originTime;
                }

            }
            catch (Exception)
            {
            }
            // Also returned when Redis is down or the call throws.
            return DateTime.MinValue;
        }

        /// <summary>
        /// 对指定key进行hashincrby
        /// </summary>
        /// <param name="keys"></param>
        public void Hincrby(List<string> keys)
        {
            var pipe = RedisHelper.StartPipe();
            foreach (var key in keys)
            {
                // Each listed key is a field in the hash named by the region and is raised by 1.
                // For example, a and b each grow by one.
                RedisHelper.HIncrBy(_region, key, 1);
            }
            pipe.EndPipe();
        }

        /// <summary>
        /// 自增并过去，不存在则为1，存在则为当前值，但不增加key的value
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public object HGetIncr(string key)
        {

            object rtnValue = null;
            try
            {
                if (IsConnected())
                {

                    // Reads the field from the hash named by the region, with no version in the
                    // key.
                    rtnValue = RedisHelper.HGet(_region, key);
                    if (rtnValue == null)
                    {
                        // A missing field is created with 1 but this call still returns null. For
                        // example, the first call returns null and the next returns 1.
                        RedisHelper.HIncrBy(_region, key, 1);
                    }

                }
                else if (Appendonly)
                {

                    var v = DmsRedisCacheDataProvider.Get(_region, key);
                    if (v != null)
                    {
                        // With Redis down, the table row's CacheValue text is returned instead.
                        rtnValue = v.CacheValue;
                    }

                }

            }
            catch (Exception e)
            {
                ProcessException(e);
            }
            return rtnValue;

        }
        public T ListGetAndRemove<T>(string key)
        {
            try
            {
                if (IsConnected())
                {
                    // Pops from the left end of the raw key. Combined with ListInsert's right
                    // push, items come out in insertion order.
                    return RedisHelper.LPop<T>(key);
                }
                else
                {
                    // With Redis down, the caller is blocked 3 seconds and gets default(T).
                    Thread.Sleep(3000);
                }

            }
            catch (Exception e)
            {
                LogManager.Error("Redis-ListGetAndRemove", e.ToString());
                // After an error the caller is blocked 10 seconds and gets default(T).
                Thread.Sleep(10 * 1000);

            }
            return default(T);
        }


        public long ListInsert<T>(string key, params T[] data)
        {
            try
            {
                if (IsConnected())
                {
                    // Appends all items to the right end in one call and returns the new list
                    // length.
                    return RedisHelper.RPush(key, data);
                }
                else
                {
                    // With Redis down, the caller waits 3 seconds and gets 0; an error waits 10
                    // seconds and also gives 0.
                    Thread.Sleep(3000);
                }

            }
            catch (Exception e)
            {
                LogManager.Error("Redis-ListInsert", e.ToString());
                Thread.Sleep(10 * 1000);

            }
            return 0;
        }

        public long ListRemove(string key, long start, object value)
        {
            try
            {
                if (IsConnected())
                {
                    // start is the Redis count: positive removes matches from the head, negative
                    // from the tail, 0 removes all matches. The result is the number removed.
                    return RedisHelper.LRem(key, start, value);
                }
                else
                {
                    Thread.Sleep(3000);
                }

            }
            catch (Exception e)
            {
                LogManager.Error("Redis-ListRemove", e.ToString());
                Thread.Sleep(10 * 1000);

            }
            return 0;
        }

        public long ListCount(string key)
        {
            try
            {
                if (IsConnected())
                {
                    // Returns the list length, with 0 for a missing key. The wait rules of the
                    // other list helpers apply here too.
                    return RedisHelper.LLen(key);
                }
                else
                {
                    Thread.Sleep(3000);
                }

            }
            catch (Exception e)
            {
                LogManager.Error("Redis-ListCount", e.ToString());
                Thread.Sleep(10 * 1000);

            }

            return 0;
        }




        private bool SwitchEnable
        {
            get
            {
                // Both branches return false, so the stopwatch and slow-call logging in the public
                // methods do not run with this code.
                var value = Environment.GetEnvironmentVariable("SwitchEnableName");
                if (!string.IsNullOrWhiteSpace(value))
                {
                    if (value.ToLower() == "false")
                    {
                        return false;

                    }
                }
                return false;
            }
        }
        private int SwitchTimer
        {
            get
            {
                int switchValue = 10;
                var value = Environment.GetEnvironmentVariable("SwitchTimer");

                // A missing or non-numeric SwitchTimer gives 100 milliseconds. For example, 250
                // gives 250.
                if (string.IsNullOrWhiteSpace(value) || !Int32.TryParse(value, out switchValue))
                {
                    return 100;
                }
                else
                {
                    return switchValue;
                }
            }
        }

        private void WriteLog(LogInfo logInfo)
        {
            if (logInfo == null)
            {
                return;
            }
            // Args becomes the elapsed milliseconds, the time and the old Args, joined by the
            // fixed separator. For example, 120, the time and key:a.
            logInfo.Args = string.Format("{0}]][[]][[{1}]][[{2}", logInfo.TotalMinSeconds, DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss ffff"), logInfo.Args);

            LogManager.WriteLog(LogManagerLevel.logInfo, logInfo.Args, "", "", logInfo.Module, logInfo.ClassName, logInfo.MethodName);
        }

        protected bool IsConnected()
        {
            bool isConnected = CSRedisClientHelper.IsConnected();
            // Subscribes on the first call that finds Redis up. The flag is checked again under
            // the lock so only one thread subscribes.
            if (EnableCSC && isConnected && !_subscribed)
            {
                lock (_connectedLock)
                {
                    if (!_subscribed)
                    {
                        Subscribe();
                    }
                }
            }

            // The Redis-down path always returns false after any needed state change.
            if (!isConnected)
            {
                if (_cacheStatus != CacheStatus.InDb)
                {
                    if (_cacheStatus == CacheStatus.ToDbing)
                    {

                        // While another thread is moving entries to the table, callers return at
                        // once and use the table path.
                        return false;
                    }
                    lock (_connectedLock)
                    {

                        // Checked again under the lock, because the thread that held it may have
                        // finished the move.
                        if (_cacheStatus == CacheStatus.InDb)
                        {
                            return false;
                        }
                        //1、先设置状态为转化中，再开始转化
                        _cacheStatus = CacheStatus.ToDbing;

                        //2、把本地缓存保存到补偿数据表，再清空本地缓存
                        if (Appendonly && EnableCSC)
                        {
                            // The move needs both flags, since SaveToDb reads only the local copy.
                            // The local copy is cleared afterwards, so later reads fill it from
                            // the table.
                            SaveToDb();
                            _clientSideCache.Clear();
                        }

                        //3、保存完毕，设置"在数据库"状态
                        _cacheStatus = CacheStatus.InDb;
                    }
                }

                return false;
            }

            if (isConnected && _cacheStatus != CacheStatus.InRedis)
            {
                // While another thread is reloading, callers go straight to Redis and may miss
                // entries not yet reloaded.
                if (_cacheStatus == CacheStatus.ToRedising)
                {

                    return true;
                }
                lock (_connectedLock)
                {
                    // Checked again under the lock so the reload runs once per reconnect.
                    if (_cacheStatus == CacheStatus.InRedis)
                    {

                        return true;
                    }
                    //1、先设置转化中
                    _cacheStatus = CacheStatus.ToRedising;

                    //2、清除
                    if (EnableCSC)
                    {
                        // Local copies made while Redis was down are dropped before the reload
                        // refills them.
                        _clientSideCache.Clear();
                    }

                    //3、加载补偿数据表到redis
                    if (Appendonly)
                    {
                        // DbToRedis does nothing unless EnableCSC is also set.
                        DbToRedis();
                    }

                    //redis中数据复原完成，设置当前模块为可用状态
                    _cacheStatus = CacheStatus.InRedis;
                }

                return true;
            }

            // Reached only when connected and already InRedis.
            return isConnected;
        }

        protected object ParseValue(Type valueType, object value)
        {
            object objNew = null;
            try
            {
                if (valueType == _stringType)
                {
                    // Strings come back as their own text, matching SerializeObject.
                    objNew = value.ToString();
                }
                else if (valueType == _boolType)
                {
                    // Only the text true, in any case, gives true. For example, True gives true,
                    // while 1 or yes gives false.
                    var boolValue = value.ToString().ToLower().ToString() == "true" ? 1 : 0;
                    objNew = (Boolean)(boolValue == 0 ? false : true);
                }
                else
                {
                    // A parse failure is logged and returns null, which callers treat as a miss.
                    // Text from the table is JSON already. A value from the item JSON whose text is
                    // not JSON (a parsed date, a GUID or time span string) is serialized again.
                    try
                    {
                        objNew = JsonConvert.DeserializeObject(value.ToString(), valueType);
                    }
                    catch (JsonException)
                    {
                        objNew = JsonConvert.DeserializeObject(JsonConvert.SerializeObject(value), valueType);
                    }
                }
            }
            catch (Exception e)
            {
                // Any other error, such as a null value, is logged and leaves the result null.
                LogManager.Error("", e.ToString());
            }
            return objNew;
        }

        public bool Ping()
        {
            return RedisHelper.Ping();
        }

        protected string RedisInnerKey(string key)
        {

            // The result has the form region_key_version. For example, region user, key 42 and
            // version 0 give user_42_0.
            return string.Format("{0}_{1}_{2}", _region, key, Version);
        }


        /// <summary>
        /// 设置锁，在某个key上设置一个锁，该方法利用原子性操作，expireSeconds代表锁的有效期
        /// </summary>
        /// <param name="key"></param>
        /// <param name="val"></param>
        /// <param name="expireSeconds"></param>
        /// <returns>true表示成功添加，反之添加失败</returns>
        public bool Lock(string key, string val, int expireSeconds)
        {
            if (IsConnected())
            {
                // SET with NX succeeds only when the key is absent and expires after
                // expireSeconds. The key has the region prefix but no version, so Clear does not
                // release locks.
                return RedisHelper.Set(_region + "_" + key, val, expireSeconds, RedisExistence.Nx);
            }
            // With Redis down, no lock is taken and false is returned.
            return false;
        }
        /// <summary>
        /// 释放锁
        /// </summary>
        /// <param name="key"></param>
        /// <param name="val"></param>
        /// <returns>true表示释放成功，反之失败</returns>
        public bool UnLock(string key, string val)
        {
            try
            {
                // Uses the same key form as Lock.
                var k = _region + "_" + key;
                if (IsConnected())
                {
                    // A missing key counts as released. Only a matching val deletes the key. The
                    // check and the delete run as one script, so they form one atomic step.
                    if (!RedisHelper.Exists(k))
                    {
                        return true;
                    }

                    var released = RedisHelper.Eval("if redis.call('get', KEYS[1]) == ARGV[1] then return redis.call('del', KEYS[1]) else return 0 end", k, val);
                    if (released != null && Convert.ToInt64(released) == 1)
                    {
                        return true;
                    }
                }
                // Returned when Redis is down or val does not match the stored value.
                return false;
            }
            catch (Exception e)
            {
                // Errors go to the console, not to LogManager, and count as not released.
                Console.WriteLine(e);
                return false;
            }
        }

        #region 有序集

        /// <summary>
        /// 添加排序数据
        /// </summary>
        /// <param name="key"></param>
        /// <param name="score"></param>
        /// <param name="member"></param>
        /// <returns></returns>
        public bool ZAdd(decimal score, object member, string key = "")
        {
            // Wraps the single pair so it goes through the same path as the array overload.
            return ZAdd(key, (score, member));
        }

        /// <summary>
        /// 添加排序数据
        /// </summary>
        /// <param name="key"></param>
        /// <param name="scoreMembers"></param>
        /// <returns></returns>
        public bool ZAdd(string key = "", params (decimal, object)[] scoreMembers)
        {
            var switchEnable = SwitchEnable;
            Stopwatch stopwatch = null;
            if (switchEnable)
            {
                stopwatch = Stopwatch.StartNew();
            }
           
            try
            {
                if (IsConnected())
                {
                    // An empty key selects the sorted set named by the region.
                    if (string.IsNullOrWhiteSpace(key))
                    {
                        key = _region;
                    }
                    RedisHelper.ZAdd(key, scoreMembers);
                    // True means the call was sent. The result is false when Redis is down or the
                    // call throws.
                    return true;
                }
            }
            catch (Exception e)
            {
                ProcessException(e);
            }
            finally
            {
                if (switchEnable)
                {
                    stopwatch.Stop();
                    if (stopwatch.ElapsedMilliseconds >= SwitchTimer)
                    {
                        LogInfo logInfo = new LogInfo()
                        {
                            Module = "MelvoZa.Cache",
                            ClassName = "CSRedisProvider",
                            MethodName = "ZAdd",
                            Args = "key:" + key + "，scoreMembers:" + JsonConvert.SerializeObject(scoreMembers),
                            TotalMinSeconds = stopwatch.ElapsedMilliseconds

                        };
                        WriteLog(logInfo);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 获取分值最大的一个对象，即最上面
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public Tuple<decimal, T> ZGetMax<T>(string key = "")
        {
            // Index -1 is the last element in ascending score order, which is the highest score.
            return GetByIndex<T>(-1, key);
        }

        /// <summary>
        ///  获取分值最小的一个对象，即底部
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public Tuple<decimal, T> ZGetMin<T>(string key = "")
        {
            // Index 0 is the lowest score.
            return GetByIndex<T>(0, key);
        }

        /// <summary>
        /// 删除，若不指定key的话默认为该模块默认key
        /// </summary>
        /// <param name="key"></param>
        public void ZDel(string key = "")
        {
            var switchEnable = SwitchEnable;
            Stopwatch stopwatch = null;
            if (switchEnable)
            {
                stopwatch = Stopwatch.StartNew();
            }
            try
            {
                if (IsConnected())
                {
                    if (string.IsNullOrWhiteSpace(key))
                    {
                        key = _region;
                    }
                    // Deletes the whole key, not one member. With no key given, this is the key
                    // named by the region, the same name the hash helpers use.
                    RedisHelper.Del(key);
                }
            }
            catch (Exception e)
            {
                ProcessException(e);
            }
            finally
            {
                if (switchEnable)
                {
                    stopwatch.Stop();
                    if (stopwatch.ElapsedMilliseconds >= SwitchTimer)
                    {
                        LogInfo logInfo = new LogInfo()
                        {
                            Module = "MelvoZa.Cache",
                            ClassName = "CSRedisProvider",
                            MethodName = "ZDel",
                            Args = "key:" + key,
                            TotalMinSeconds = stopwatch.ElapsedMilliseconds

                        };
                        WriteLog(logInfo);
                    }
                }
            }
        }

        /// <summary>
        /// 获取模块有序集个数
        /// </summary>
        /// <returns></returns>
        public long ZCard(string key = "")
        {
            var switchEnable = SwitchEnable;
            Stopwatch stopwatch = null;
            if (switchEnable)
            {
                stopwatch = Stopwatch.StartNew();
            }
            try
            {
                if (IsConnected())
                {
                    if (string.IsNullOrWhiteSpace(key))
                    {
                        key = _region;
                    }
                    // Returns the member count, with 0 when Redis is down or the call throws.
                    return RedisHelper.ZCard(key);
                }
                return 0;
            }
            catch (Exception e)
            {
                ProcessException(e);
                return 0;
            }
            finally
            {
                if (switchEnable)
                {
                    stopwatch.Stop();
                    if (stopwatch.ElapsedMilliseconds >= SwitchTimer)
                    {
                        LogInfo logInfo = new LogInfo()
                        {
                            Module = "MelvoZa.Package.Cache",
                            ClassName = "CSRedisProvider",
                            MethodName = "ZCard",
                            Args = "key:" + key,
                            TotalMinSeconds = stopwatch.ElapsedMilliseconds

                        };
                        WriteLog(logInfo);
                    }
                }
            }
        }

        /// <summary>
        /// 获取member的score值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="member"></param>
        /// <returns></returns>
        public decimal? ZScore(object member, string key = "")
        {
            var switchEnable = SwitchEnable;
            Stopwatch stopwatch = null;
            if (switchEnable)
            {
                stopwatch = Stopwatch.StartNew();
            }
            try
            {
                if (IsConnected())
                {
                    if (string.IsNullOrWhiteSpace(key))
                    {
                        key = _region;
                    }

                    // Null means the member or key is absent, Redis is down, or the call failed.
                    return RedisHelper.ZScore(key, member);
                }
                return null;
            }
            catch (Exception e)
            {
                ProcessException(e);
                return null;

            }
            finally
            {
                if (switchEnable)
                {
                    stopwatch.Stop();
                    if (stopwatch.ElapsedMilliseconds >= SwitchTimer)
                    {
                        LogInfo logInfo = new LogInfo()
                        {
                            Module = "MelvoZa.Package.Cache",
                            ClassName = "CSRedisProvider",
                            MethodName = "ZScore",
                            Args = "key:" + key,
                            TotalMinSeconds = stopwatch.ElapsedMilliseconds

                        };
                        WriteLog(logInfo);
                    }
                }
            }

        }


        private Tuple<decimal, T> GetByIndex<T>(int idx, string key = "")
        {
            var switchEnable = SwitchEnable;
            Stopwatch stopwatch = null;
            if (switchEnable)
            {
                stopwatch = Stopwatch.StartNew();
            }
            try
            {
                if (IsConnected())
                {
                    if (string.IsNullOrWhiteSpace(key))
                    {
                        key = _region;
                    }
                    // Reads a one-element range at idx, with scores included.
                    var values = RedisHelper.ZRangeWithScores<T>(key, idx, idx);
                    if (values != null && values.Length > 0)
                    {
                        // Redis returns each pair as member then score, and the tuple is built as
                        // score then member.
                        return new Tuple<decimal, T>(values[0].Item2, values[0].Item1);
                    }
                }
            }
            catch (Exception e)
            {
                ProcessException(e);
            }
            finally
            {
                if (switchEnable)
                {
                    stopwatch.Stop();
                    if (stopwatch.ElapsedMilliseconds >= SwitchTimer)
                    {
                        LogInfo logInfo = new LogInfo()
                        {
                            Module = "MelvoZa.Cache",
                            ClassName = "CSRedisProvider",
                            MethodName = "GetByIndex",
                            Args = string.Format("key:{0},idx:{1} ", key, idx),
                            TotalMinSeconds = stopwatch.ElapsedMilliseconds

                        };
                        WriteLog(logInfo);
                    }
                }
            }
            // Returned for an empty set, an out-of-range index, Redis being down, or an error.
            return null;

        }
        #endregion

        /// <summary>
        /// 按页获取缓存中的keys
        /// </summary>
        /// <param name="pageIndex">第几页，注意从1开始</param>
        /// <param name="pageSize"></param>
        /// <param name="pattern">匹配模式，支持通配符</param>
        /// <returns>相应的keys，不存在则长度为0的数组</returns>
        public List<string> GetKeysByPage(int pageIndex, int pageSize, string pattern)
        {
            if (string.IsNullOrWhiteSpace(pattern))
            {
                pattern = "*";
            }

            List<string> keys = new List<string>();
            // Page numbers below 1 are treated as 1.
            pageIndex = pageIndex <= 0 ? 1 : pageIndex;
            long cursor = 0;
            for (int i = 1; i <= pageIndex; i++)
            {
                // Each SCAN batch counts as one page. pageSize is only a hint to Redis, so a page
                // can hold more or fewer keys.
                var data = RedisHelper.Scan(cursor, pattern, pageSize);
                if (i == pageIndex)
                {
                    // Only the batch of the requested page is kept. For example, page 3 runs three
                    // scans and returns the third batch.
                    keys = data.Items.ToList();
                }
                //游标为0，表示迭代结束，本次没数据
                if (data.Cursor==0L)
                {
                    // If the cursor reaches 0 before the requested page, the loop stops and an
                    // empty list is returned.
                    break;
                }
                
                cursor = data.Cursor;
            }
            return keys;
        }

        public object GetValue(string key)
        {
            var switchEnable = SwitchEnable;
            Stopwatch stopwatch = null;
            if (switchEnable)
            {
                stopwatch = Stopwatch.StartNew();
            }
            try
            {
                if (string.IsNullOrWhiteSpace(key))
                {
                    return null;
                }
                // Works like Get, but the Redis lookup uses the key as given, with no region or
                // version prefix.
                RedisCacheItem item = null;
                object objNew = null;

                //先从本地取 
                if (EnableCSC)
                {
                    var x = ((RedisCacheItem)_clientSideCache.Get(key));
                    if (x != null)
                    {
                        return x.Value;
                    }
                }
                // InternalGetValue reads the raw key. The table path and the local copy still use
                // the region and key.
                if (IsConnected())
                {
                    //再从redis里取
                    InternalGetValue(key, ref item, ref objNew);
                }
                else if (Appendonly)
                {
                    //再从补偿数据表里取
                    var cachedb = GetFromDb(key);
                    if (cachedb != null)
                    {
                        var valueType = JsonConvert.DeserializeObject<Type>(cachedb.CacheType);
                        if (valueType != null && !String.IsNullOrEmpty(cachedb.CacheValue))
                        {
                            objNew = ParseValue(valueType, cachedb.CacheValue);
                            item = new RedisCacheItem()
                            {
                                Key = cachedb.CacheKey,
                                Type = valueType,
                                Expiration = (ExpirationMode)cachedb.Expiration,
                                AbsoluteExperation = cachedb.AbsoluteExpiretime,
                            };

                            //绝对时间是否过期
                            if (cachedb.Expiration == 2 || cachedb.Expiration == 3)
                            {
                                if (cachedb.AbsoluteExpiretime < DateTime.Now)
                                {

                                    if (EnableCSC)
                                    {
                                        _clientSideCache.Remove(key);
                                    }
                                    DmsRedisCacheDataProvider.Delete(_region, key);
                                    return null;
                                }
                                else if (item.Expiration == ExpirationMode.Sliding)
                                {
                                    // ExpireMinSeconds is read as seconds here as well.
                                    cachedb.AbsoluteExpiretime = DateTime.Now.AddSeconds(cachedb.ExpireMinSeconds);
                                    item.AbsoluteExperation = cachedb.AbsoluteExpiretime;
                                    item.ExpirationTime = TimeSpan.FromSeconds(cachedb.ExpireMinSeconds);
                                    DmsRedisCacheDataProvider.Add(cachedb);
                                }
                            }

                        }
                    }

                }

                //反序列化添加到本地缓存
                if (EnableCSC && item != null && objNew != null)
                {
                    // The local copy is filed under the raw key, the same key Get uses for local
                    // hits.
                    item.Value = objNew;
                    _clientSideCache.Add(key, item, new ExpirationCacheDependency(DateTime.Now.AddSeconds(ExpiredSeconds)));
                }
                return objNew;
            }
            catch (Exception e)
            {
                ProcessException(e);
            }
            finally
            {
                if (switchEnable)
                {
                    stopwatch.Stop();
                    if (stopwatch.ElapsedMilliseconds >= SwitchTimer)
                    {
                        LogInfo logInfo = new LogInfo()
                        {
                            Module = "MelvoZa.Cache",
                            ClassName = "CSRedisProvider",
                            MethodName = "Get",
                            Args = "key:" + key,
                            TotalMinSeconds = stopwatch.ElapsedMilliseconds

                        };
                        WriteLog(logInfo);
                    }
                }
            }
            return null;
        }

        public void InternalGetValue(string key, ref RedisCacheItem item, ref Object rtnValue)
        {
            // The stored text must be RedisCacheItem JSON. Other text makes deserializing throw,
            // which GetValue logs and turns into null.
            var innerKey = key;
            //再从redis里取
            var value = RedisHelper.Get(innerKey);
            if (value != null)
            {
                //反序列化
                item = JsonConvert.DeserializeObject<RedisCacheItem>(value);
                if (item != null)
                {
                    //滑动过期
                    if (item.Expiration == ExpirationMode.Sliding)
                    {
                        // A sliding entry gets its full TTL again on each read, as in InternalGet.
                        RedisHelper.Set(innerKey, value, (int)item.ExpirationTime.TotalSeconds);
                    }
                    rtnValue = ParseValue(item.Type, item.Value);
                }
            }
        }

        public void RemoveKey(string key)
        {
            var switchEnable = SwitchEnable;
            Stopwatch stopwatch = null;
            if (switchEnable)
            {
                stopwatch = Stopwatch.StartNew();
            }
            try
            {
                if (EnableCSC)
                {
                    // The local copy is dropped first, as in Remove.
                    _clientSideCache.Remove(key);
                }
                if (IsConnected())
                {
                    // Deletes the key as given, not the versioned form.
                    InternalRemoveKey(key);
                }
                else if (Appendonly)
                {
                    DmsRedisCacheDataProvider.Delete(_region, key);
                }
            }
            catch (Exception e)
            {
                ProcessException(e);
            }
            finally
            {
                if (switchEnable)
                {
                    stopwatch.Stop();
                    if (stopwatch.ElapsedMilliseconds >= SwitchTimer)
                    {
                        LogInfo logInfo = new LogInfo()
                        {
                            Module = "MelvoZa.Cache",
                            ClassName = "CSRedisProvider",
                            MethodName = "Remove",
                            Args = "key:" + key,
                            TotalMinSeconds = stopwatch.ElapsedMilliseconds

                        };
                        WriteLog(logInfo);
                    }
                }
            }
        }


        public virtual void InternalRemoveKey(string key)
        {
            var innerKey = key;
            // Removes exactly the given Redis key, without region or version.
            RedisHelper.Del(innerKey);
            if (EnableCSC)
            {
                // Subscribers remove this plain key from their local caches.
                RedisHelper.Publish(_region, key);
            }
        }
    }

}
