/*
 * Stores cache entries in Redis as JSON strings of RedisCacheItem, optionally fronted by an
 * in-process LocalProvider copy when EnableCSC is set. Init must run first, because it sets the
 * region that prefixes every Redis key, names the pub/sub channel and names the hash. Writes go to
 * Redis and, with the client-side cache on, publish the plain key on the region channel and keep a
 * short-lived local copy; subscribed instances drop their local copy when such a message arrives.
 * Reads try the local copy, then Redis, then refill the local copy. Clearing bumps a version
 * number that is part of every Redis key, so older entries are no longer found.
 */
using CSRedis;
using MelvoZa.Common.Cache.CacheDependency;
using MelvoZa.Package.Log;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace MelvoZa.Package.Cache.CacheProvider
{
    public class CSRedisProvider : ICacheProvider
    {
        /// <summary>
        /// Guards the one-time subscription in IsConnected so that concurrent callers subscribe
        /// only once.
        /// </summary>
        private readonly object _connectedLock = new object();

        private static readonly Type _stringType = typeof(string);
        private static readonly Type _boolType = typeof(bool);
        /// <summary>
        /// Equals Name after Init; it prefixes every Redis key, names the pub/sub channel and names
        /// the hash used by Hincrby and HGetIncr.
        /// </summary>
        protected string _region;
        /// <summary>
        /// Holds RedisCacheItem wrappers, not bare values, keyed by the caller's plain key; created
        /// only when EnableCSC is set.
        /// </summary>
        protected LocalProvider _clientSideCache;
        /// <summary>
        /// Set once a subscription call returns without throwing; until then IsConnected keeps
        /// trying.
        /// </summary>
        protected bool _subscribed;
        protected CacheConfig cacheConfig;
        /// <summary>
        /// Lifetime in seconds of each local copy, independent of the Redis TTL; Init replaces the
        /// default 30 with the configured value.
        /// </summary>
        protected double ExpiredSeconds { get; set; } = 30;
        public string Name { get; set; }
        protected bool EnableCSC { get; set; }

        /// <summary>
        /// Generation number kept in Redis under the cache name + ":version", apart from the hash
        /// named by the region. A missing or non-numeric value reads as 0. It is read each time a
        /// key is built, which costs an extra Redis round trip per access.
        /// </summary>
        protected int Version
        {
            get
            {
                var val = RedisHelper.Get(Name + ":version");
                if (val != null && Int32.TryParse(val.ToString(), out int currentVersion))
                {
                    return currentVersion;
                }
                return 0;
            }
        }

        /// <summary>
        /// Must be called before any other member, since Name, _region and the local cache come
        /// from here. If Redis is unreachable at this point, the subscription is left to the next
        /// IsConnected call.
        /// </summary>
        public void Init(CacheConfig _cacheConfig)
        {
            this.cacheConfig = _cacheConfig;
            this.Name = cacheConfig.CacheName;
            this._region = this.Name;
            this.EnableCSC = cacheConfig.EnableCSC;
            this.ExpiredSeconds = cacheConfig.ExpiredSeconds;
            if (EnableCSC)
            {
                _clientSideCache = new LocalProvider();
                _clientSideCache.Init(cacheConfig);
                if (!_subscribed && CSRedisClientHelper.IsConnected())
                {
                    Subscribe();
                }
            }
        }

        public object this[string key]
        {
            get { return Get(key); }
            set { Add(key, value); }
        }

        public object this[string key, ICacheDependency cacheDependency]
        {
            set { Add(key, value, cacheDependency); }
        }

        /// <summary>
        /// Uses a NullCacheDependency, so the entry gets a 7200-second TTL in Redis.
        /// </summary>
        public void Add(string key, object value)
        {
            Add(key, value, new NullCacheDependency());
        }

        /// <summary>
        /// 将数据加入到Redis
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <param name="cacheDependency"></param>
        public void Add(string key, object value, ICacheDependency cacheDependency)
        {
            try
            {
                // A null or empty key, a null value and a null dependency are ignored without
                // error, as is an already expired dependency; when Redis is not connected the
                // value is dropped as well.
                if (string.IsNullOrEmpty(key) || value == null || cacheDependency == null)
                {
                    return;
                }
                if (!cacheDependency.IsExpired)
                {
                    var type = value.GetType();
                    if (IsConnected())
                    {
                        InternalAdd(key, value, cacheDependency, type);
                    }
                }
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }

        /// <summary>
        /// 从Redis中获取数据
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public virtual object Get(string key)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(key))
                {
                    return null;
                }
                RedisCacheItem item = null;
                object rtnValue = null;
                // A local hit returns without touching Redis, so such reads do not refresh a
                // sliding entry's Redis TTL.
                if (EnableCSC)
                {
                    var cacheItem = (RedisCacheItem)_clientSideCache.Get(key);
                    if (cacheItem != null)
                    {
                        return cacheItem.Value;
                    }
                }
                if (IsConnected())
                {
                    InternalGet(key, ref item, ref rtnValue);
                }
                // The item read from Redis holds untyped JSON in Value; replacing it with the
                // parsed object lets later local hits return the typed value directly.
                if (EnableCSC && item != null && rtnValue != null)
                {
                    item.Value = rtnValue;
                    _clientSideCache.Add(key, item, new ExpirationCacheDependency(DateTime.Now.AddSeconds(ExpiredSeconds)));
                }
                return rtnValue;
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
            return null;
        }

        /// <summary>
        /// Reads the JSON string at the versioned key and rebuilds the item; item and rtnValue stay
        /// null on a miss.
        /// </summary>
        public virtual void InternalGet(string key, ref RedisCacheItem item, ref object rtnValue)
        {
            var _key = RedisInnerKey(key);
            String str = RedisHelper.Get(_key);

            if (str != null)
            {
                item = JsonConvert.DeserializeObject<RedisCacheItem>(str);
                if (item != null)
                {
                    // For Sliding entries the same string is written back with a fresh TTL of
                    // ExpirationTime, so each read pushes expiry forward; for example, 20 minutes
                    // gives 1200 seconds.
                    if (item.Expiration == ExpirationMode.Sliding)
                    {
                        RedisHelper.Set(_key, str, (int)item.ExpirationTime.TotalSeconds);
                    }
                    // ParseValue converts the deserialized Value back to the recorded Type.
                    rtnValue = ParseValue(item.Type, item.Value);
                }
            }
        }

        /// <summary>
        /// Always 0; Redis entries are not counted.
        /// </summary>
        public int Count()
        {
            return 0;
        }

        public virtual bool Exists(string key)
        {
            try
            {
                if (string.IsNullOrEmpty(key))
                {
                    return false;
                }

                // Any non-null local entry counts as present.
                if (EnableCSC && _clientSideCache.Get(key) != null)
                {
                    return true;
                }

                if (IsConnected())
                {
                    // InternalExists goes through Get, so a check also refills the local copy and
                    // refreshes a sliding TTL.
                    return InternalExists(key);
                }
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }

            return false;
        }

        /// <summary>
        /// 从 Redis 中移除
        /// </summary>
        /// <param name="key"></param>
        public virtual void Remove(string key)
        {
            try
            {
                // The local copy is dropped first, so this instance stops serving it even when
                // Redis is unreachable.
                if (EnableCSC)
                {
                    _clientSideCache.Remove(key);
                }
                if (IsConnected())
                {
                    InternalRemove(key);
                }
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }

        /// <summary>
        /// hkey is not used.
        /// </summary>
        public void Clear(string hkey = "")
        {
            try
            {
                if (EnableCSC)
                {
                    _clientSideCache.Clear();
                }
                if (IsConnected())
                {
                    // Nothing is deleted in Redis: InternalClear bumps the version, so keys built
                    // afterwards end in a new number and old entries wait out their TTL.
                    InternalClear(hkey);
                }
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }
        /// <summary>
        /// Always 0.
        /// </summary>
        public int GetCurrentCounter()
        {
            return 0;
        }

        public virtual void RemoveLikeKeyCache(string hkey)
        {

        }

        /// <summary>
        /// AbsoluteExperation is now plus ExpirationTime, whatever the mode. The Redis TTL is
        /// ExpirationTime truncated to whole seconds, so 90.7 s becomes 90, and a
        /// NullCacheDependency gives 7200.
        /// </summary>
        public virtual void InternalAdd(string key, object value, ICacheDependency _cacheDependency, Type type)
        {
            var item = new RedisCacheItem()
            {
                Key = key,
                Value = value,
                Type = type,
                ExpirationTime = _cacheDependency.ExpirationTime,
                Expiration = _cacheDependency.ExpirationMode,
                AbsoluteExperation = DateTime.Now.Add(_cacheDependency.ExpirationTime)
            };

            var redisKey = RedisInnerKey(key);
            RedisHelper.Set(redisKey, JsonConvert.SerializeObject(item), (int)_cacheDependency.ExpirationTime.TotalSeconds);
            // The message carries the plain key, so instances subscribed to the region drop their
            // local copies; it is sent only if the key exists right after the write.
            if (EnableCSC)
            {
                if (RedisHelper.Exists(redisKey))
                {
                    RedisHelper.Publish(_region, key);
                }
                // The local copy keeps the item as built, with the original object in Value, so
                // local hits return it without parsing.
                _clientSideCache.Add(key, item, new ExpirationCacheDependency(DateTime.Now.AddSeconds(ExpiredSeconds)));
            }
        }

        /// <summary>
        /// Presence means Get returns non-null, so a stored value that fails ParseValue counts as
        /// missing.
        /// </summary>
        public virtual bool InternalExists(string key)
        {
            if (Get(key) != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The removal message is sent only when the client-side cache is enabled, and it carries
        /// the plain key that local caches are keyed by.
        /// </summary>
        public virtual void InternalRemove(string key)
        {
            var _key = RedisInnerKey(key);
            RedisHelper.Del(_key);
            if (EnableCSC)
            {
                RedisHelper.Publish(_region, key);
            }
        }

        /// <summary>
        /// hkey is not used; one increment invalidates every key of this cache name at once. For
        /// example, version 3 becomes 4, so the key orders_42_3 is no longer looked up.
        /// </summary>
        public virtual void InternalClear(string hkey)
        {
            RedisHelper.IncrBy(Name + ":version", 1);
        }

        /// <summary>
        /// 将DB中的缓存信息保存到Redis
        /// </summary>
        /// <param name="key"></param>
        /// <param name="item"></param>
        public virtual void InternalDbToRedis(string key, RedisCacheItem item)
        {
            // Writes an already built item as it is, with its own ExpirationTime as the TTL;
            // unlike InternalAdd it neither publishes nor updates the local copy.
            RedisHelper.Set(RedisInnerKey(key), JsonConvert.SerializeObject(item), (int)item.ExpirationTime.TotalSeconds);
        }

        private void ProcessException(Exception e)
        {
            // Only the message and stack trace are logged; the exception is not rethrown.
            LogManager.Error("CSRedisProvider", e.Message + e.StackTrace);
        }

        private void Subscribe()
        {
            try
            {
                if (CSRedisClientHelper.IsConnected())
                {
                    // Subscribes to the channel named by the region; each non-empty message body
                    // is a plain key whose local copy is removed.
                    RedisHelper.Subscribe(
               (_region, msg =>
                   {
                       if (!string.IsNullOrWhiteSpace(msg.Body))
                       {
                            // 处理订阅消息，实现 localCache 的更新
                            // 比如 Redis 某个 cache 过期，则通知相应的客户端清除相应的 cache
                            _clientSideCache.Remove(msg.Body);
                       }
                   }));

                    // Reached only if the subscription call returned without throwing; otherwise
                    // IsConnected tries again later.
                    _subscribed = true;
                }
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }

        /// <summary>
        /// 获取 key 的过期时间
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public DateTime GetExpiredTime(string key)
        {
            // DateTime.MinValue stands for an empty key, no Redis connection, an error, or a key
            // without a remaining TTL.
            if (string.IsNullOrEmpty(key))
            {
                return DateTime.MinValue;
            }
            try
            {
                if (IsConnected())
                {
                    // PTtl returns the milliseconds left on the versioned key; Redis answers with
                    // a negative number for a missing key or one with no TTL, which gives a past
                    // time and so MinValue. For example, 5000 gives now plus five seconds.
                    var time = DateTime.Now.AddMilliseconds(RedisHelper.PTtl(RedisInnerKey(key)));
                    if (time < DateTime.Now)
                    {
                        return DateTime.MinValue;
                    }
                    return time;
                }
            }
            catch (Exception)
            {
                return DateTime.MinValue;
            }
            return DateTime.MinValue;
        }

        /// <summary>
        /// Redis 队列处理，左边弹出，并删除
        /// </summary>
        /// <typeparam name="T">泛型</typeparam>
        /// <param name="key">Key</param>
        /// <returns>泛型对象</returns>
        public T ListGetAndRemove<T>(string key)
        {
            try
            {
                // The list methods use the key exactly as given, without region or version, so
                // Clear does not affect them. When Redis is not connected the calling thread
                // sleeps three seconds, and after an error ten seconds, before default(T) is
                // returned.
                if (IsConnected())
                {
                    return RedisHelper.LPop<T>(key);
                }
                else
                {
                    System.Threading.Thread.Sleep(3000);
                }
            }
            catch (Exception ex)
            {
                LogManager.Error("Redis-ListGetAndRemove", ex.ToString());
                System.Threading.Thread.Sleep(10000);
            }
            return default(T);
        }

        /// <summary>
        /// Redis 队列处理，右边插入
        /// </summary>
        /// <typeparam name="T">泛型</typeparam>
        /// <param name="key">Key</param>
        /// <param name="data">泛型对象</param>
        /// <returns></returns>
        public long ListInsert<T>(string key, params T[] data)
        {
            try
            {
                if (IsConnected())
                {
                    // Returns the list length after the push, or 0 when disconnected or on error.
                    return RedisHelper.RPush<T>(key, data);
                }
                else
                {
                    System.Threading.Thread.Sleep(3000);
                }
            }
            catch (Exception ex)
            {
                LogManager.Error("Redis-ListInsert", ex.ToString());
                System.Threading.Thread.Sleep(10000);
            }
            return 0;
        }

        /// <summary>
        /// Redis 队列删除指定值
        /// </summary>
        /// <param name="key">Key</param>
        /// <param name="start"></param>
        /// <param name="value">泛型对象</param>
        /// <returns>泛型对象</returns>
        public long ListRemove(string key, long start, object value)
        {
            try
            {
                if (IsConnected())
                {
                    // start is passed as the LREM count: a positive value removes that many
                    // matches from the head, a negative one from the tail, and zero removes all;
                    // the result is the number removed.
                    return RedisHelper.LRem(key, start, value);
                }
                else
                {
                    System.Threading.Thread.Sleep(3000);
                }
            }
            catch (Exception ex)
            {
                LogManager.Error("Redis-ListRemove", ex.ToString());
                System.Threading.Thread.Sleep(10000);
            }
            return 0;
        }

        /// <summary>
        /// Redis ListCount
        /// </summary>
        /// <param name="key">Key</param>
        /// <returns>Count</returns>
        public long ListCount(string key)
        {
            try
            {
                if (IsConnected())
                {
                    // Returns 0 both for an empty list and when disconnected or failing, after the
                    // same sleeps as the other list methods.
                    return RedisHelper.LLen(key);
                }
                else
                {
                    System.Threading.Thread.Sleep(3000);
                }
            }
            catch (Exception ex)
            {
                LogManager.Error("Redis-ListCount", ex.ToString());
                System.Threading.Thread.Sleep(10000);
            }
            return 0;
        }

        /// <summary>
        /// Every path that touches Redis calls this, so it also completes a subscription that Init
        /// could not make. The flag is checked again inside the lock so that only one thread
        /// subscribes.
        /// </summary>
        protected bool IsConnected()
        {
            bool connected = CSRedisClientHelper.IsConnected();
            if (EnableCSC && connected && !_subscribed)
            {
                lock (_connectedLock)
                {
                    if (!_subscribed)
                    {
                        Subscribe();
                    }
                }
            }

            return connected;
        }

        /// <summary>
        /// Turns the JSON-deserialized Value back into valueType: strings through ToString, bools
        /// as true only when the text is "true" in any case, and anything else by serializing to
        /// JSON again and deserializing as valueType. A failed conversion, such as a null value
        /// with the string type, is logged and yields null.
        /// </summary>
        protected object ParseValue(Type valueType, object value)
        {
            object rtn = null;
            try
            {
                if (valueType == _stringType)
                {
                    return value.ToString();
                }
                if (valueType == _boolType)
                {
                    return (value.ToString().ToLower() == "true" ? 1 : 0) == 1;
                }
                rtn = JsonConvert.DeserializeObject(JsonConvert.SerializeObject(value), valueType);
            }
            catch (Exception ex)
            {
                LogManager.Error("", ex.ToString());
            }
            return rtn;
        }

        /// <summary>
        /// Region orders, key 42 and version 3 give orders_42_3. Every call reads Version from
        /// Redis, so a Clear on any instance changes the keys used from then on.
        /// </summary>
        protected string RedisInnerKey(string key)
        {
            return string.Format("{0}_{1}_{2}", _region, key, Version);
        }

        /// <summary>
        /// Adds 1 to the field for each key in the hash named by the region; a missing field starts
        /// at 0 and becomes 1.
        /// </summary>
        public void Hincrby(List<string> keys)
        {
            CSRedisClientPipe<string> pipe = RedisHelper.StartPipe();

            foreach (var key in keys)
            {
                RedisHelper.HIncrBy(_region, key, 1);
            }

            pipe.EndPipe();
        }

        /// <summary>
        /// The local value is returned only when Redis is not connected; otherwise the hash field
        /// read from Redis replaces it, or null if the field is missing.
        /// </summary>
        public object HGetIncr(string key)
        {
            object value = null;
            try
            {
                if (EnableCSC)
                {
                   value = this._clientSideCache.Get(key);
                }
                if (IsConnected())
                {
                    value = RedisHelper.HGet(_region, key);
                }
            }
            catch (Exception ex)
            {
                this.ProcessException(ex);
            }
            return value;
        }
    }

    /// <summary>
    /// Shape of each JSON string stored in Redis; after deserialization Value holds untyped JSON,
    /// and Type tells ParseValue what to rebuild.
    /// </summary>
    [Serializable]
    public class RedisCacheItem
    {
        public string Key { get; set; }
        public object Value { get; set; }
        public ExpirationMode Expiration { get; set; }
        public TimeSpan ExpirationTime { get; set; }

        public DateTime AbsoluteExperation { get; set; }
        public Type Type { get; set; }
    }
}
