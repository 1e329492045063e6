/*
 * Stores cache entries as fields of Redis hashes rather than as separate keys. A key such as
 * "user:42" is split at its first colon into a hash named after the provider and the prefix, plus
 * a field, so every entry that shares a prefix can be dropped with one delete. Entries are stored
 * as JSON RedisCacheItem records. Expiry is checked and extended on read. When EnableCSC is on,
 * the local client-side copy is kept in step and the key is published on the region channel.
 */
using MelvoZa.Common.Cache.CacheDependency;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace MelvoZa.Package.Cache.CacheProvider
{
    /// <summary>
    /// 基于hash Redis  缓存
    /// </summary>
    public class CSRedisHashProvider : CSRedisProvider
    {
        #region  重写部分方法

        /// <summary>
        /// Adds a marker field, whose name and value are both the hash name, and sets a 60-minute
        /// lifetime on the whole hash. After the hash expires, the next add creates the marker
        /// again and restarts the timer.
        /// </summary>
        private void InitHash(string hkey)
        {
            // The lifetime is set only when the marker is missing, so later adds do not extend it.
            if (RedisHelper.HExists(hkey, hkey))
            {
                return;
            }
            RedisHelper.HSet(hkey, hkey, hkey);
            RedisHelper.Expire(hkey, (int)TimeSpan.FromMinutes(60).TotalSeconds);

        }

        /// <summary>
        /// 实际添加
        /// </summary>
        public override void InternalAdd(string key, object value, ICacheDependency _cacheDependency, Type type)
        {
            RedisCacheItem item = new RedisCacheItem
            {
                Key = key,
                Value = value,
                Type = type,
                ExpirationTime = _cacheDependency.ExpirationTime,
                Expiration = _cacheDependency.ExpirationMode,
                AbsoluteExperation = DateTime.Now.Add(_cacheDependency.ExpirationTime),
            };
            //暂时的解决方案 key 的形式是有区别的 事故的处理思路  通过：做标记
            string hkey, field;
            // A key with no colon, or one that starts with a colon, makes WrapKey return an empty
            // hash name and an empty field.
            WrapKey(key, out hkey, out field);
            InitHash(hkey);
            RedisHelper.HSet(hkey, field, JsonConvert.SerializeObject(item));
            // After the write, the region channel gets the key if the field is present, and a
            // local copy is kept for ExpiredSeconds from now.
            if (EnableCSC)
            {
                var n = !RedisHelper.HExists(hkey, field);
                if (!n)
                {
                    RedisHelper.Publish(this._region, key);
                }
                _clientSideCache.Add(key, (object)item, (ICacheDependency)new ExpirationCacheDependency(DateTime.Now.AddSeconds(ExpiredSeconds)));

            }
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        public override bool InternalExists(string key)
        {
            // Goes through Get, so an entry that has passed its expiry counts as absent, and
            // reading a sliding entry moves its expiry forward.
            var obj = Get(key);
            if (obj == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 移除
        /// </summary>
        public override void InternalRemove(string key)
        {
            // Deletes only the field, leaving the hash and its marker in place.
            string hkey, field;
            WrapKey(key, out hkey, out field);
            var n = RedisHelper.HDel(hkey, field);
            if (EnableCSC)
            {
                // Other subscribers to the region channel get the removed key; this happens
                // whether or not a field was deleted.
                RedisHelper.Publish(this._region, key);
            }
        }

        /// <summary>
        /// 清空缓存
        /// </summary>
        public override void InternalClear(string hkey)
        {
            //清除key is hash  也就是规则 key is hkey:field  没有：的key 不清除
            int index = hkey.IndexOf(":");
            // A key without a colon, or with one at position 0, deletes nothing.
            if (index <= 0)
            {
                return;
            }
            var redisHkey = hkey.Substring(0, index);
            // With Name "app", "user:42" deletes the whole hash "app_user", so every "user:..."
            // entry goes, not just field 42.
            var fulllKey = $"{this.Name}_{redisHkey}";
            RedisHelper.Del(fulllKey);
        }
        /// <summary>
        /// 按照关键字 模糊删除缓存
        /// </summary>
        /// <param name="hkey"></param>
        public override void RemoveLikeKeyCache(string hkey)
        {
            // When Redis is not connected the request is ignored rather than attempted.
            if (!IsConnected())
            {
                return;
            }
            InternalClear(hkey);
        }
        /// <summary>
        /// db to redis
        /// </summary>
        public override void InternalDbToRedis(string key, RedisCacheItem item)
        {
            // Writes into the hash named by _region with the key as given, without the prefix
            // splitting that WrapKey applies.
            RedisHelper.HSet(this._region, key, JsonConvert.SerializeObject(item));
        }

        /// <summary>
        /// 获取实际缓存
        /// </summary>
        public override void InternalGet(string key, ref RedisCacheItem item, ref object rtnValue)
        {
            string hkey, field;
            WrapKey(key, out hkey, out field);
            var redisJson = RedisHelper.HGet(hkey, field);
            // A missing field leaves both item and rtnValue untouched.
            if (redisJson == null)
            {
                return;
            }
            item = JsonConvert.DeserializeObject<RedisCacheItem>(redisJson);
            if (item != null)
            {
                if (item.Expiration == ExpirationMode.Sliding ||
                                item.Expiration == ExpirationMode.Absolute)
                {
                    // An entry whose stored expiry has passed is deleted on read and returns
                    // nothing; with EnableCSC the local copy is also removed and the key
                    // published.
                    if (item.AbsoluteExperation < DateTime.Now)
                    {
                        RedisHelper.HDel(hkey, field);
                        if (EnableCSC)
                        {
                            _clientSideCache.Remove(key);
                            RedisHelper.Publish(this._region, key);
                        }

                        return;
                    }

                    if (item.Expiration == ExpirationMode.Sliding)
                    {
                        // A sliding entry moves its expiry forward by its full window on every
                        // read: with a 10-minute window read 3 minutes before expiry, the new
                        // expiry is 10 minutes after the read.
                        item.AbsoluteExperation = DateTime.Now.Add(item.ExpirationTime);
                        RedisHelper.HSet(hkey, field, JsonConvert.SerializeObject(item));
                    }
                }
                // The stored value is turned back into the stored type by the base class, so a
                // JSON round trip does not leave callers with raw JSON objects.
                rtnValue = base.ParseValue(item.Type, item.Value);
            }
        }

        /// <summary>
        /// Splits at the first colon only: with Name "app", "user:42:x" gives hash "app_user" and
        /// field "42:x".
        /// </summary>
        private void WrapKey(string key, out string hkey, out string field)
        {
            //暂时的解决方案 key 的形式是有区别的 事故的处理思路  通过：做标记
            int index = key.IndexOf(":");
            if (index <= 0)
            {
                hkey = "";
                field = "";
                return;
            }
            var redisKey = key.Substring(0, index);
            hkey = $"{this.Name}_{redisKey}";
            field = key.Substring(index + 1);
        }
        #endregion
    }
}
