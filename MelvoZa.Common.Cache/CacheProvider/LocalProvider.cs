/*
 * Keeps cache entries in process memory: a Hashtable maps each key to a CacheItem holding the
 * value and its ICacheDependency, and a ReaderWriterLockSlim separates writers from readers. Init
 * must run first, because it stores the CacheConfig that Add and RemoveLikeKeyCache read, sets
 * Name, starts the sweep timer and sets the counter to 1. Reads hide expired items at once, but
 * they leave the table only when the timed sweep runs. With CacheConfig.LikeQuery on, allKeys
 * groups new keys by the text before their first colon so a whole group can be dropped; sorted-set
 * calls keep a SortedSets object as an ordinary cached value.
 */
using MelvoZa.Common.Cache.CacheDependency;
using MelvoZa.Package.Cache;
using MelvoZa.Package.Log;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;

namespace MelvoZa.Common.Cache.CacheProvider
{
    public class LocalProvider : ICacheProvider
    {
        #region 声明
        /// <summary>
        /// Guards cacheStorage and allKeys. Its default no-recursion policy forbids taking the
        /// write lock while holding the read lock, which is why the sweep collects and removes in
        /// two separate phases.
        /// </summary>
        private ReaderWriterLockSlim rwl = new ReaderWriterLockSlim();
        string intervalValue = Environment.GetEnvironmentVariable("localCacheInterval");
        /// <summary>
        /// Prefix → keys registered under it by Add, filled only when LikeQuery is on; Clear
        /// empties it and RemoveLikeKeyCache drops one prefix, while Remove and the sweep leave it
        /// untouched.
        /// </summary>
        private Dictionary<string, List<string>> allKeys = new Dictionary<string, List<string>>();
        private Regex reg = new Regex(@"folder_(?<id>.*?)_");
        int _interval;
        /// <summary>
        /// Read lazily from the localCacheInterval environment variable, in milliseconds. A missing
        /// or non-numeric value gives 30000; "0" or "-5" parse and are returned as is, so Monitor
        /// then creates no timer.
        /// </summary>
        private int interval
        {
            get
            {
                if (_interval <= 0 && !int.TryParse(intervalValue, out _interval))
                {
                    _interval = 30000;
                }
                return _interval;
            }
        }
        /// <summary>
        /// Key → CacheItem for every writer except Incrby, which stores a plain long.
        /// </summary>
        internal Hashtable cacheStorage = new Hashtable();
        private CacheConfig cacheConfig;
        #endregion
        private System.Timers.Timer timer;

        #region 清除过期缓存
        /// <summary>
        /// One-shot timer (AutoReset false) that TimerOnElapsed restarts after each sweep, so
        /// sweeps never overlap; with a non-positive interval no timer is made and expired items
        /// are never swept.
        /// </summary>
        private void Monitor()
        {
            if (interval <= 0)
            {
                return;
            }
            timer = new System.Timers.Timer(interval);
            timer.Enabled = false;
            timer.AutoReset = false;
            timer.Elapsed += new ElapsedEventHandler(TimerOnElapsed);
            timer.Start();
        }
        #region 定期清理过期缓存


        /// <summary>
        /// The timer is stopped for the duration of the sweep; expired keys are first gathered
        /// under the read lock, then removed under the write lock.
        /// </summary>
        private void TimerOnElapsed(object sender, ElapsedEventArgs e)
        {
            timer.Enabled = false;
            List<string> removeKeys = new List<string>();
            //查询过期的数据
            rwl.EnterReadLock(); try
            {
                IDictionaryEnumerator enumerator = cacheStorage.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var val = enumerator.Value;
                    var item = (CacheItem)val;
                    if (item != null && item.CacheDependency.IsExpired)
                    {
                        removeKeys.Add(item.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while scanning is logged, and the keys gathered so far are still
                // removed below.
                LogManager.Error("TimerOnElapsed", ex.ToString());
            }
            finally
            {
                rwl.ExitReadLock();
            }
            //清除过期缓存
            rwl.EnterWriteLock(); try
            {
                foreach (string removeKey in removeKeys)
                {
                    // Hashtable.Remove ignores a key that is already gone, so a key removed
                    // between the two phases causes no error.
                    cacheStorage.Remove(removeKey);
                }
            }
            finally
            {
                rwl.ExitWriteLock();
            }
            // Re-arms the one-shot timer for the next sweep, one interval after this one finishes.
            timer.Start();
        }
        #endregion
        #endregion

        #region 计数器相关
        /// <summary>
        /// Set to 1 by Init and raised by one on each Clear; after Init and two Clear calls
        /// GetCurrentCounter returns 3.
        /// </summary>
        int currentVersion;
        public int GetCurrentCounter()
        {
            return currentVersion;
        }
        #endregion

        #region 清理缓存
        /// <summary>
        /// Drops every key Add registered under the prefix before the key's first colon, then the
        /// prefix itself. Example: "user:x" removes "user:1" and "user:42" if both were added with
        /// LikeQuery on.
        /// </summary>
        public void RemoveLikeKeyCache(string key)
        {
            // IndexOf > 0 needs a non-empty prefix, so a key without a colon or starting with one
            // does nothing here.
            if (cacheConfig.LikeQuery && key.IndexOf(":") > 0)
            {
                string name = key.Substring(0, key.IndexOf(":"));
                rwl.EnterWriteLock(); try
                {
                    if (!string.IsNullOrWhiteSpace(name) && allKeys.ContainsKey(name))
                    {
                        foreach (string item in allKeys[name])
                        {
                            cacheStorage.Remove(item);
                        }
                        allKeys.Remove(name);
                    }
                }
                finally
                {
                    rwl.ExitWriteLock();
                }
            }
        }
        #endregion

        #region Init
        /// <summary>
        /// Config is stored before Monitor and before any Add, which reads cacheConfig.LikeQuery.
        /// </summary>
        public void Init(CacheConfig _cacheConfig)
        {
            cacheConfig = _cacheConfig;
            Name = _cacheConfig.CacheName;
            Monitor();
            currentVersion = 1;
        }
        #endregion

        #region ICacheProvider  Impl 
        public string Name { get; private set; }

        /// <summary>
        /// Writing through this indexer gives the item a NullCacheDependency, i.e. a fixed two-hour
        /// absolute expiry.
        /// </summary>
        public object this[string key]
        {
            get { return Get(key); }
            set
            {
                this.Add(key, value, new NullCacheDependency());
            }
        }

        public object this[string key, ICacheDependency cacheDependency]
        {
            set
            {
                this.Add(key, value, cacheDependency);
            }
        }



        /// <summary>
        /// Creates the item on first use or updates the existing one in place, all under the write
        /// lock.
        /// </summary>
        public void Add(string key, object value, ICacheDependency cacheDependency)
        {
            rwl.EnterWriteLock(); try
            {
                CacheItem item = (CacheItem)cacheStorage[key];
                if (item == null)
                {
                    item = new CacheItem(key, value, cacheDependency);
                    // Only a new key is grouped: "user:42" is listed under "user", and a repeat of
                    // the same key is not listed twice.
                    if (cacheConfig.LikeQuery && key.IndexOf(":") > 0)
                    {
                        string name = key.Substring(0, key.IndexOf(":"));
                        if (!string.IsNullOrWhiteSpace(name))
                        {
                            if (allKeys.ContainsKey(name))
                            {
                                if (!allKeys[name].Contains(key))
                                {
                                    allKeys[name].Add(key);
                                }
                            }
                            else
                            {
                                allKeys[name] = new List<string>() { key };
                            }
                        }
                    }
                }
                else
                {
                    // An existing item keeps its identity and its allKeys entry; only the value
                    // and, if a different object is passed, the dependency change.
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
            this.Add(key, value, new NullCacheDependency());
        }



        public long Incrby(string key, long value)
        {
            rwl.EnterUpgradeableReadLock(); try
            {
                var val = cacheStorage[key];
                long v;
                if (val == null)
                {
                    v = 0;
                }
                else
                {
                    // The stored value is parsed as text, so a stored "5" with value 3 gives 8; a
                    // missing key starts from 0 and returns value.
                    v = long.Parse(val.ToString());
                }
                var res = v + value;
                // Stores the number itself, not a CacheItem.
                cacheStorage[key] = res;
                return res;
            }
            catch (Exception e)
            {
                LogManager.Error("Incrby", e.ToString());
                // A value that does not parse is logged, left unchanged, and 0 is returned.
                return 0;
            }
            finally
            {
                rwl.ExitUpgradeableReadLock();
            }
        }

        /// <summary>
        /// Any error while reading is logged and turns into a null result.
        /// </summary>
        public object Get(string key)
        {
            rwl.EnterReadLock(); try
            {
                return InnerGet(key);
            }
            catch (Exception ex)
            {
                LogManager.Error("Get", ex.ToString());
                return null;
            }
            finally
            {
                rwl.ExitReadLock();
            }
        }
        /// <summary>
        /// Expired items read as null but stay in the table until the sweep; a hit calls Reset on
        /// the dependency, which does nothing for NullCacheDependency.
        /// </summary>
        private object InnerGet(string key)
        {
            object value = null; if (cacheStorage.ContainsKey(key))
            {
                CacheItem item = (CacheItem)cacheStorage[key];
                if (item != null && !item.CacheDependency.IsExpired)
                {
                    value = item.Value;
                    item.CacheDependency.Reset();
                }
            }
            return value;
        }
        /// <summary>
        /// Blank, missing and expired keys give false; a live key is reset like a read and gives
        /// true.
        /// </summary>
        public bool Exists(string key)
        {
            try
            {
                if (!string.IsNullOrEmpty(key) && cacheStorage.ContainsKey(key))
                {
                    CacheItem item = (CacheItem)cacheStorage[key];
                    if (item != null && !item.CacheDependency.IsExpired)
                    {
                        item.CacheDependency.Reset();
                        return true;
                    }
                }
                return false;
            }
            catch (Exception exception)
            {
                LogManager.Error("Exists", exception.ToString());
                return false;
            }

        }

        /// <summary>
        /// Removes only from cacheStorage; any allKeys entry for the key remains.
        /// </summary>
        public void Remove(string key)
        {
            rwl.EnterWriteLock(); try
            { cacheStorage.Remove(key); }
            catch (Exception exception)
            {
                LogManager.Error("Remove", exception.ToString());

            }
            finally
            {
                rwl.ExitWriteLock();
            }
        }
        public void RemoveAt(int index)
        {

            // Removes whichever key the Hashtable enumerates first and returns at once, which ends
            // the enumeration before it would move on over the changed table; an empty table is
            // left as is.
            foreach (var bkey in cacheStorage.Keys)
            {
                cacheStorage.Remove(bkey);
                return;

            }
        }
        /// <summary>
        /// Returns the dependency's deadline even for an expired item; a blank or missing key, a
        /// null item or an error gives DateTime.MinValue.
        /// </summary>
        public DateTime GetExpiredTime(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return DateTime.MinValue;
            }
            rwl.EnterReadLock(); try
            {
                if (cacheStorage.ContainsKey(key))
                {
                    CacheItem item = (CacheItem)cacheStorage[key];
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

        public void Clear()
        {
            rwl.EnterWriteLock(); try
            {
                // Clears both the items and the prefix groups so RemoveLikeKeyCache cannot act on
                // stale lists, and bumps the counter.
                cacheStorage.Clear();
                allKeys.Clear();
                currentVersion++;
            }
            catch (Exception exception)
            {
                LogManager.Error("Clear", exception.ToString());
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


        #endregion

        #region other 

        /// <summary>
        /// Counts every stored entry, including expired ones the sweep has not removed yet.
        /// </summary>
        public int Count() { return cacheStorage.Count; }

        #endregion

        #region ICacheProviderAdd

        /// <summary>
        /// Delegates to the parameterless Clear, so hkey has no effect here.
        /// </summary>
        public void Clear(string hkey = "") { Clear(); }

        /// <summary>
        /// For each key: a missing one becomes a CacheItem with value 1 and a two-hour expiry; an
        /// integer value goes up by one, e.g. "2" becomes 3; a non-integer value is left as it is.
        /// </summary>
        public void Hincrby(List<string> keys)
        {
            rwl.EnterWriteLock(); try
            {
                foreach (var key in keys)
                {
                    CacheItem item = (CacheItem)cacheStorage[key];
                    if (item == null)
                    {
                        item = new CacheItem(key, 1, new NullCacheDependency());
                    }
                    else
                    {
                        int val;
                        if (item.Value != null && int.TryParse(item.Value.ToString(), out val))
                        {
                            item.Value = ++val;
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

        /// <summary>
        /// Returns the stored value without checking expiry; a missing key is created with value 1
        /// and a two-hour expiry, and 1 is returned.
        /// </summary>
        public object HGetIncr(string key)
        {
            rwl.EnterReadLock(); try
            {
                object value = null;
                CacheItem item = (CacheItem)cacheStorage[key];
                if (item != null)
                {
                    value = item.Value;
                }
                else
                {
                    item = new CacheItem(key, 1, new NullCacheDependency());
                    cacheStorage[key] = item;
                    value = item.Value;
                }
                return value;
            }
            catch (Exception ex)
            {
                LogManager.Error("Get", ex.ToString());
                return null;
            }
            finally
            {
                rwl.ExitReadLock();
            }
        }

        /// <summary>
        /// Takes a lock only when no live item holds the key; an expired lock item reads as null
        /// through InnerGet and is overwritten.
        /// </summary>
        public bool Lock(string key, string val, int expireSeconds)
        {
            try
            {
                if (InnerGet(key) != null)
                {
                    return false;
                }
                // Checked again under the write lock because another caller may have taken the key
                // after the first check.
                rwl.EnterWriteLock(); if (InnerGet(key) != null)
                {
                    return false;
                }
                // The owner's val is stored as the value so UnLock can check ownership, with a
                // deadline expireSeconds from now.
                CacheItem item = new CacheItem(key, val, new ExpirationCacheDependency(DateTime.Now.AddSeconds(expireSeconds)));
                cacheStorage[key] = item;
                return true;
            }
            catch (Exception exception)
            {
                // Errors go to the console instead of the log and give false.
                Console.WriteLine(exception);
                return false;
            }
            finally
            {
                // The early return above happens before the write lock is entered, so it is
                // released only when actually held.
                if (rwl.IsWriteLockHeld) { rwl.ExitWriteLock(); }
            }
        }

        /// <summary>
        /// Example: after Lock("job","a",30), UnLock("job","b") returns false and leaves the lock,
        /// and UnLock("job","a") removes it and returns true.
        /// </summary>
        public bool UnLock(string key, string val)
        {
            try
            {
                // A key that is not present counts as already unlocked.
                if (!cacheStorage.ContainsKey(key))
                {
                    return true;
                }
                //加写锁
                rwl.EnterWriteLock();
                CacheItem item = (CacheItem)cacheStorage[key];
                // Ownership is decided by comparing the stored value's text with val.
                if (item != null && item.Value.ToString() == val)
                {
                    cacheStorage.Remove(key);
                    return true;
                }
                return false;////不存在或者不是本身加的锁
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
                return false;
            }
            finally
            {
                if (rwl.IsWriteLockHeld) { rwl.ExitWriteLock(); }
            }
        }

        public bool ZAdd(decimal score, object member, string key = "") { return ZAdd(key, (score, member)); }

        /// <summary>
        /// A blank key uses the provider Name, so all calls without a key share one set. A missing
        /// or expired set is replaced by a new SortedSets with a two-hour expiry, then the pairs
        /// are added.
        /// </summary>
        public bool ZAdd(string key = "", params (decimal score, object member)[] scoreMembers)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                key = this.Name;
            }
            var val = Get(key);
            if (val == null)
            {
                Add(key, new SortedSets());
                val = Get(key);
            }
            if (val != null)
            {
                (val as SortedSets).ZAdd(scoreMembers);
            }
            return false;
        }

        /// <summary>
        /// Null when the key is missing or expired or holds something other than a SortedSets.
        /// </summary>
        public Tuple<decimal, T> ZGetMax<T>(string key = "")
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                key = this.Name;
            }
            var val = Get(key);
            if (val != null)
            {
                SortedSets item = val as SortedSets;
                if (item != null)
                {
                    return item.ZGetMax<T>();
                }
            }
            return null;
        }

        public Tuple<decimal, T> ZGetMin<T>(string key = "")
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                key = this.Name;
            }
            var val = Get(key);
            if (val != null)
            {
                SortedSets item = val as SortedSets;
                if (item != null)
                {
                    return item.ZGetMin<T>();
                }
            }
            return null;
        }

        public void ZDel(string key = "")
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                key = this.Name;
            }
            // Removes the whole set under its key, not a single member.
            Remove(key);
        }

        public long ZCard(string key = "")
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                key = this.Name;
            }
            var val = Get(key);
            if (val != null)
            {
                SortedSets item = val as SortedSets;
                if (item != null)
                {
                    // Counts distinct members; 0 is returned when no set is stored under the key.
                    return item.ZCard();
                }
            }
            return 0;
        }

        public decimal? ZScore(object member, string key = "")
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                key = this.Name;
            }
            var val = Get(key);
            if (val != null)
            {
                SortedSets item = val as SortedSets;
                if (item != null)
                {
                    // Null when there is no set or the member is not in it.
                    return item.ZScore(member);
                }
            }
            return null;
        }

        /// <summary>
        /// Pages over keys in Hashtable enumeration order, which is not sorted. Example: pageIndex
        /// 2 and pageSize 10 skip 10 keys and collect up to 10; pageIndex 0 or less counts as 1.
        /// </summary>
        public List<string> GetKeysByPage(int pageIndex, int pageSize, string pattern)
        {
            pageIndex = pageIndex <= 0 ? 1 : pageIndex;
            List<string> list = new List<string>();
            int beginSkip = (pageIndex - 1) * (pageSize);
            int currentIdex = 0;
            int pageSizeSkip = 0;
            if (string.IsNullOrWhiteSpace(pattern))
            {
                foreach (var bkey in cacheStorage.Keys)
                {
                    if (currentIdex >= beginSkip)
                    {
                        pageSizeSkip++;
                        list.Add(bkey.ToString());
                    }
                    if (pageSizeSkip >= pageSize)
                    {
                        break;
                    }
                    currentIdex++;
                }
            }
            else
            {
                foreach (var bkey in cacheStorage.Keys)
                {
                    // pattern is a regular expression. currentIdex advances for every key, matched
                    // or not, so the skip counts positions among all keys, not among matches.
                    if (Regex.IsMatch(bkey.ToString(), pattern) && currentIdex >= beginSkip)
                    {
                        pageSizeSkip++;
                        list.Add(bkey.ToString());
                    }
                    if (pageSizeSkip >= pageSize)
                    {
                        break;
                    }
                    currentIdex++;
                }
            }
            return list;
        }

        /// <summary>
        ///  优化协调使用人数数据同步table
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public object GetValue(string key)
        {
            // Same result as Get, including null for expired keys.
            return Get(key);
        }

        public void RemoveKey(string key)
        {
            // Same as Remove: the key leaves cacheStorage only.
            Remove(key);
        }
        #endregion
    }
}
