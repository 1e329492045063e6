/*
 * Keeps cache entries in process in a Hashtable of CacheItem objects, each holding a value and its
 * ICacheDependency, with a ReaderWriterLockSlim guarding most access. Init must run before Add,
 * because Add reads the configuration; Init also starts a one-shot timer whose handler removes
 * expired entries and re-arms itself. Reads skip expired entries that the sweep has not removed
 * yet. When LikeQuery is configured, keys containing ':' are also indexed by the text before the
 * first ':', so RemoveLikeKeyCache can drop a whole group. CSRedisProvider uses an instance as its
 * client-side cache.
 */
using MelvoZa.Common.Cache.CacheDependency;
using MelvoZa.Package.Log;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;

namespace MelvoZa.Package.Cache.CacheProvider
{
    /// <summary>
    /// 本地缓存
    /// </summary>
    public class LocalProvider : ICacheProvider
    {
        private ReaderWriterLockSlim rwl = new ReaderWriterLockSlim();
        /// <summary>
        /// Read once per instance from the environment; interval parses it lazily.
        /// </summary>
        private string intervalValue = Environment.GetEnvironmentVariable("localCacheInterval");
        private int _interval;
        /// <summary>
        /// Maps a key prefix to the keys added under it; filled only when LikeQuery is set.
        /// </summary>
        private Dictionary<string, List<string>> allKeys = new Dictionary<string, List<string>>();
        private Regex reg = new Regex("folder_(?<id>.*?)_");
        internal Hashtable cacheStorage = new Hashtable();
        /// <summary>
        /// Milliseconds between sweeps. Missing or non-numeric text gives 30000; a parsed value of
        /// zero or less is returned as it is and makes Monitor skip the timer, so "0" turns sweeps
        /// off.
        /// </summary>
        private int interval
        {
            get
            {
                if (_interval <= 0)
                {
                    if (!Int32.TryParse(intervalValue, out _interval))
                    {
                        _interval = 30000;
                    }
                }
                return _interval;
            }
        }
        private CacheConfig cacheConfig;
        private void Monitor()
        {
            if (interval <= 0)
            {
                return;
            }
            // AutoReset is false, so the timer fires once per Start; TimerOnElapsed calls Start
            // again when it finishes, so sweeps never run concurrently.
            timer = new System.Timers.Timer(interval);
            timer.Enabled = false;
            timer.AutoReset = false;
            timer.Elapsed += new ElapsedEventHandler(TimerOnElapsed);
            timer.Start();
        }

        private void TimerOnElapsed(object sender, ElapsedEventArgs e)
        {
            timer.Enabled = false;
            // Expired keys are collected under the read lock and removed afterwards under the
            // write lock, so writers wait only while the removals run.
            List<string> toRemove = new List<string>();
            rwl.EnterReadLock();
            try
            {
                var enumerator = cacheStorage.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var item = (CacheItem)enumerator.Value;
                    if (item != null && item.CacheDependency.IsExpired)
                    {
                        toRemove.Add(item.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.Error("TimerOnElapsed", ex.ToString());
            }
            finally
            {
                rwl.ExitReadLock();
            }

            rwl.EnterWriteLock();

            try
            {
                foreach (String key in toRemove)
                {
                    cacheStorage.Remove(key);
                }
            }
            finally
            {
                rwl.ExitWriteLock();
            }

            timer.Start();
        }
        /// <summary>
        /// Starts at 1 after Init and rises by one on every Clear.
        /// </summary>
        public int GetCurrentCounter()
        {
            return currentVersion;
        }

        /// <summary>
        /// Works only with LikeQuery, and only the text before the first ':' matters; a key without
        /// ':' or starting with it does nothing. For example, user:42 removes every key indexed
        /// under user, such as user:7.
        /// </summary>
        public void RemoveLikeKeyCache(string key)
        {
            if (cacheConfig.LikeQuery && key.IndexOf(":") > 0)
            {
                var keyPre = key.Substring(0, key.IndexOf(":"));
                rwl.EnterWriteLock();
                try
                {
                    if (!string.IsNullOrWhiteSpace(keyPre) && allKeys.ContainsKey(keyPre))
                    {
                        foreach (var item in allKeys[keyPre])
                        {
                            cacheStorage.Remove(item);
                        }
                        allKeys.Remove(keyPre);
                    }
                }
                finally
                {
                    rwl.ExitWriteLock();
                }
            }
        }

        public void Init(CacheConfig _cacheConfig)
        {
            this.cacheConfig = _cacheConfig;
            this.Name = _cacheConfig.CacheName;
            this.Monitor();
            currentVersion = 1;
        }

        public string Name { get; private set; }
        private System.Timers.Timer timer;
        private int currentVersion;
        /// <summary>
        /// Assignment stores with a NullCacheDependency, which means a two-hour lifetime.
        /// </summary>
        public object this[string key]
        {
            get { return Get(key); }
            set { Add(key, value, new NullCacheDependency()); }
        }

        public object this[string key, ICacheDependency cacheDependency]
        {
            set { Add(key, value, cacheDependency); }
        }

        /// <summary>
        /// An existing item is updated in place: its value is replaced, and the new dependency
        /// replaces the old one when it is a different object. The prefix index grows only for new
        /// keys; with LikeQuery, adding order:1 and then order:2 indexes both under order.
        /// </summary>
        public void Add(string key, object value, ICacheDependency cacheDependency)
        {
            rwl.EnterWriteLock();
            try
            {
                //判断是否已经存在
                var item = (CacheItem)cacheStorage[key];
                if (item == null)
                {
                    item = new CacheItem(key, value, cacheDependency);

                    if (cacheConfig.LikeQuery && key.IndexOf(":") > 0)
                    {
                        var keyPre = key.Substring(0, key.IndexOf(":"));
                        if (!string.IsNullOrWhiteSpace(keyPre))
                        {
                            if (allKeys.ContainsKey(keyPre))
                            {
                                if (!allKeys[keyPre].Contains(key))
                                {
                                    allKeys[keyPre].Add(key);
                                }
                            }
                            else
                            {
                                allKeys[keyPre] = new List<string> { key };
                            }
                        }
                    }
                }
                else
                {
                    item.Value = value;
                    if (cacheDependency != item.CacheDependency)
                    {
                        item.CacheDependency = cacheDependency;
                    }
                }
                cacheStorage[key] = item;
            }
            finally
            {
                rwl.ExitWriteLock();
            }

        }


        public void Add(string key, object value)
        {
            Add(key, value, new NullCacheDependency());
        }

        /// <summary>
        /// An expired item still in storage reads as null until the sweep removes it. A hit calls
        /// Reset while holding only the read lock, so concurrent readers can reset the same
        /// dependency at the same time.
        /// </summary>
        public object Get(string key)
        {
            rwl.EnterReadLock();
            try
            {
                object value = null;
                if (cacheStorage.ContainsKey(key))
                {
                    var item = (CacheItem)cacheStorage[key];
                    if (item != null && !item.CacheDependency.IsExpired)
                    {
                        value = item.Value;
                        item.CacheDependency.Reset();
                    }
                }
                return value;
            }
            catch (Exception e)
            {
                LogManager.Error("Get", e.ToString());
                return null;
            }
            finally
            {
                rwl.ExitReadLock();
            }
        }

        /// <summary>
        /// Unlike Get, this reads storage without taking the lock; a present, unexpired item also
        /// gets Reset.
        /// </summary>
        public bool Exists(string key)
        {
            try
            {
                if (string.IsNullOrEmpty(key))
                {
                    return false;
                }

                if (cacheStorage.ContainsKey(key))
                {
                    var item = (CacheItem)cacheStorage[key];
                    if (item != null && !item.CacheDependency.IsExpired)
                    {
                        item.CacheDependency.Reset();
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                LogManager.Error("Exists", ex.ToString());
                return false;
            }
        }

        public void Remove(string key)
        {
            rwl.EnterWriteLock();
            try
            {
                cacheStorage.Remove(key);
            }
            catch (Exception ex)
            {
                LogManager.Error("Remove", ex.ToString());
            }
            finally
            {
                rwl.ExitWriteLock();
            }
        }

        public void RemoveAt(int index)
        {
            foreach (var key in cacheStorage.Keys)
            {
                cacheStorage.Remove(key);
                break;
            }
        }

        /// <summary>
        /// Returns the dependency's deadline even when it has already passed; a missing key, an
        /// empty key or an error gives DateTime.MinValue.
        /// </summary>
        public DateTime GetExpiredTime(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return DateTime.MinValue;
            }
            rwl.EnterReadLock();
            try
            {
                if (cacheStorage.ContainsKey(key))
                {
                    var item = (CacheItem)cacheStorage[key];
                    if (item != null)
                    {
                        return item.CacheDependency.AbsoluteExperationTime;
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.Error("GetExpiredTime", ex.ToString());
                return DateTime.MinValue;
            }
            finally
            {
                rwl.ExitReadLock();
            }
            return DateTime.MinValue;
        }

        /// <summary>
        /// Besides the entries, the prefix index is emptied and the version counter is raised.
        /// </summary>
        public void Clear()
        {
            rwl.EnterWriteLock();
            try
            {
                cacheStorage.Clear();
                allKeys.Clear();
                currentVersion += 1;
            }
            catch (Exception ex)
            {
                LogManager.Error("Clear", ex.ToString());
            }
            finally
            {
                rwl.ExitWriteLock();
            }

        }

        public bool Ping()
        {
            return true;
        }

        /// <summary>
        /// 缓存总数
        /// </summary>
        /// <returns></returns>
        public int Count()
        {
            // Counts every stored entry, including expired ones not yet swept.
            return cacheStorage.Count;
        }

        /// <summary>
        /// 缓存清空
        /// </summary>
        public void Clear(string hkey = "")
        {
            // hkey is not used.
            Clear();
        }

        /// <summary>
        /// A missing key starts at 1 with a two-hour NullCacheDependency. An existing value whose
        /// text parses as an int is raised by one and stored as an int, so "5" becomes 6; other
        /// values are left as they are. These keys are not added to the prefix index.
        /// </summary>
        public void Hincrby(List<string> keys)
        {
            rwl.EnterWriteLock();
            try
            {
                foreach (var key in keys)
                {
                    var item = (CacheItem)cacheStorage[key];
                    if (item == null)
                    {
                        item = new CacheItem(key, 1, new NullCacheDependency());
                    }
                    else
                    {
                        if (item.Value != null && Int32.TryParse(item.Value.ToString(), out int val))
                        {
                            item.Value = val + 1;
                        }
                    }
                    cacheStorage[key] = item;
                }
            }
            finally
            {
                rwl.ExitWriteLock();
            }
        }

        public object HGetIncr(string key)
        {
            // Same as Get, so an expired counter reads as null.
            return this.Get(key);
        }
    }
}
