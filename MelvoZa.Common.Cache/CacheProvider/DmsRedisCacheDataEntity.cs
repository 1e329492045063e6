/*
 * Maps rows of the dms_rediscache table through NHibernate attributes and provides static helpers
 * that read, upsert and delete them. Each helper opens its own session from DataAccessor and
 * disposes it before returning, so calls share no state. A row is identified by the pair
 * CacheName+CacheKey, which is both the composite id and the basis of Equals and GetHashCode. The
 * two Add overloads raise a per-row Version on update and log any exception instead of throwing,
 * while Get, Delete, Clear and DeleteLike let exceptions reach the caller.
 */
using NHibernate.Mapping.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NHibernate;
using MelvoZa.Package.Log;
using MelvoZa.Data;

namespace MelvoZa.Common.Cache.CacheProvider
{
    [Serializable]
    [Class(Table = "dms_rediscache")]
    public class DmsRedisCacheDataEntity
    {
        /// <summary>
        /// Composite id of the cache_name and cache_key columns, each up to 200 characters;
        /// NHibernate compares composite ids through the Equals and GetHashCode overrides below.
        /// </summary>
        [CompositeId(1)]//组合唯一健  CacheKey+CacheName
        [KeyProperty(2, Name = "CacheName", Column = "cache_name", TypeType = typeof(string), Length = 200)]
        [KeyProperty(3, Name = "CacheKey", Column = "cache_key", TypeType = typeof(string), Length = 200)]
        public virtual string CacheName { get; set; }

        [Column(Name = "CacheKey")]
        public virtual string CacheKey { get; set; }

        [Property(Column = "cache_type", TypeType = typeof(string), Length = 2000)]
        public virtual string CacheType { get; set; }

        [Property(Column = "cache_value", TypeType = typeof(string), Length = 2000)]
        public virtual string CacheValue { get; set; }

        [Property(Column = "cache_expiration", TypeType = typeof(int))]
        public virtual int Expiration { get; set; }
        [Property(Column = "cache_expireMinSeconds", TypeType = typeof(double))]
        public virtual double ExpireMinSeconds { get; set; }

        [Property(Column = "cache_absoluteexpiretime", TypeType = typeof(DateTime))]
        public virtual DateTime AbsoluteExpiretime { get; set; }

        [Property(Column = "cache_updatetime", TypeType = typeof(DateTime))]
        public virtual DateTime UpdateTime { get; set; }

        /// <summary>
        /// Raised by DmsRedisCacheDataProvider.Add each time an existing row is updated; a newly
        /// inserted row keeps whatever Version the caller set.
        /// </summary>
        [Property(Column = "cache_version", TypeType = typeof(int))]
        public virtual int Version { get; set; }

        /// <summary>
        /// Must agree with Equals: both use only the two key parts, so two entities with the same
        /// name and key are equal and hash alike even when their values differ.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCode.Combine(CacheName, CacheKey);
        }
        public override bool Equals(object obj)
        {
            return obj is DmsRedisCacheDataEntity other && CacheName == other.CacheName && CacheKey == other.CacheKey;
        }

    }
    /// <summary>
    /// redis缓存的数据同步到数据库 表 dms_rediscache
    /// </summary>
    public static class DmsRedisCacheDataProvider
    {
        /// <summary>
        /// 保存数据到数据库，存在则更新版本号，不存在则插入
        /// </summary>
        /// <param name="model"></param>
        public static void Add(DmsRedisCacheDataEntity model)
        {
            try
            {
                if (model == null)
                {
                    return;
                }
                // One session and one transaction per call, so the version lookup and the
                // following save or update commit together.
                using (ISession se = new DataAccessor().OpenSession())
                {
                    se.BeginTransaction();
                    string strhql = "select Version from DmsRedisCacheDataEntity where CacheName=:CacheName and CacheKey=:CacheKey ";
                    // Reads only the stored Version; 0 takes the insert path. Example: a stored
                    // version of 3 sets the model's Version to 4 before Update overwrites the row.
                    int dbversion = se.CreateQuery(strhql).SetParameter("CacheName", model.CacheName).SetParameter("CacheKey", model.CacheKey).UniqueResult<int>();
                    if (dbversion == 0)
                    {
                        se.Save(model);
                    }
                    else
                    {
                        model.Version = dbversion + 1;
                        se.Update(model);
                    }
                    se.Transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                // Any exception from lookup, save or commit is logged with an empty tag and not
                // rethrown, so the method returns normally either way.
                LogManager.Error("", ex.ToString());
            }
        }
        /// <summary>
        /// 批量缓存的数据到数据库，存在则更新版本号，不存在则插入
        /// </summary>
        /// <param name="models"></param>
        public static void Add(List<DmsRedisCacheDataEntity> models)
        {
            try
            {
                if (models == null || models.Count == 0)
                {
                    return;
                }
                using (ISession se = new DataAccessor().OpenSession())
                {
                    // All models share this single transaction, so an exception on any model skips
                    // the commit below and is logged by the catch.
                    se.BeginTransaction();
                    string strhql = @"select Version from DmsRedisCacheDataEntity 
where CacheName=:CacheName and CacheKey=:CacheKey ";
                    foreach (var model in models)
                    {
                        // Same per-row rule as the single-model Add: a stored version of 0
                        // inserts, otherwise the version is raised by one and the row updated.
                        int dbversion = se.CreateQuery(strhql).SetParameter("CacheName", model.CacheName).SetParameter("CacheKey", model.CacheKey).UniqueResult<int>();
                        if (dbversion == 0)
                        {
                            se.Save(model);
                        }
                        else
                        {
                            model.Version = dbversion + 1;
                            se.Update(model);
                        }
                    }
                    se.Transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                LogManager.Error("", ex.ToString());
            }
        }

        /// <summary>
        /// 按name和key，从数据库查询缓存的数据
        /// </summary>
        /// <param name="name"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static DmsRedisCacheDataEntity Get(string name, string key)
        {
            // A blank name or key returns null without opening a session.
            if (string.IsNullOrWhiteSpace(name) || string.IsNullOrWhiteSpace(key))
            {
                return null;
            }
            using (ISession se = new DataAccessor().OpenSession())
            {
                string strhql = @"from DmsRedisCacheDataEntity 
where CacheName=:CacheName and CacheKey=:CacheKey";
                // Queried as a list rather than a unique result; the first matching row is
                // returned, and null when none match.
                var dbmodels = se.CreateQuery(strhql).SetParameter("CacheName", name).SetParameter("CacheKey", key).List<DmsRedisCacheDataEntity>();

                if (dbmodels != null && dbmodels.Count > 0)
                {
                    return dbmodels.First();
                }
                return null;
            }
        }
        /// <summary>
        /// 按name，从数据库查询缓存的数据
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static List<DmsRedisCacheDataEntity> Get(string name)
        {
            // A blank name returns null, while a name with no rows returns an empty list.
            if (string.IsNullOrWhiteSpace(name))
            {
                return null;
            }
            using (ISession se = new DataAccessor().OpenSession())
            {
                string strhql = @"from DmsRedisCacheDataEntity 
where CacheName=:CacheName ";
                return se.CreateQuery(strhql).SetParameter("CacheName", name).List<DmsRedisCacheDataEntity>().ToList();

            }
        }
        /// <summary>
        /// 删除数据库中的缓存
        /// </summary>
        /// <param name="name"></param>
        /// <param name="key"></param>
        public static void Delete(string name, string key)
        {
            // Returns early only when both arguments are blank; a name with a blank key deletes
            // every row of that name.
            if (string.IsNullOrWhiteSpace(name) && string.IsNullOrWhiteSpace(key))
            {
                return;
            }
            using (ISession se = new DataAccessor().OpenSession())
            {
                // Parameters are gathered while the HQL text grows and bound once the query
                // exists, because the key condition is optional.
                Dictionary<string, object> dic = new Dictionary<string, object>();
                StringBuilder strhql = new StringBuilder("delete from DmsRedisCacheDataEntity where CacheName=:CacheName");
                dic.Add("CacheName", name);
                if (!string.IsNullOrWhiteSpace(key))
                {
                    strhql.Append(" and CacheKey=:CacheKey ");
                    dic.Add("CacheKey", key);
                }
                var query = se.CreateQuery(strhql.ToString());
                foreach (var item in dic)
                {
                    query.SetParameter(item.Key, item.Value);
                }
                // Bulk HQL delete executed at once, with no transaction begun in this method; the
                // affected-row count is not passed back.
                int res = query.ExecuteUpdate();
            }
        }
        /// <summary>
        /// 清空所有缓存
        /// </summary>
        public static void Clear()
        {
            // Deletes every row of the table in one bulk statement, whatever its name or key.
            using (ISession se = new DataAccessor().OpenSession())
            {
                StringBuilder strhql = new StringBuilder("delete from DmsRedisCacheDataEntity ");
                var query = se.CreateQuery(strhql.ToString());
                int res = query.ExecuteUpdate();
            }
        }
        /// <summary>
        /// 按key前缀删除数据库中的缓存
        /// </summary>
        /// <param name="name"></param>
        /// <param name="key"></param>
        public static void DeleteLike(string name, string key)
        {
            // Same guard as Delete: only two blank arguments skip the query.
            if (string.IsNullOrWhiteSpace(name) && string.IsNullOrWhiteSpace(key))
            {
                return;
            }
            using (ISession se = new DataAccessor().OpenSession())
            {
                Dictionary<string, object> dic = new Dictionary<string, object>();
                StringBuilder strhql = new StringBuilder("delete from DmsRedisCacheDataEntity where CacheName=:CacheName");
                dic.Add("CacheName", name);
                if (!string.IsNullOrWhiteSpace(key))
                {
                    strhql.Append(" and CacheKey like :CacheKey ");
                    // Prefix match through LIKE: with key "user:" rows keyed "user:1" or "user:42"
                    // under the given name are deleted. A '%' or '_' inside key also acts as a
                    // LIKE wildcard.
                    dic.Add("CacheKey", key + "%");
                }
                var query = se.CreateQuery(strhql.ToString());
                foreach (var item in dic)
                {
                    query.SetParameter(item.Key, item.Value);
                }
                int res = query.ExecuteUpdate();
            }
        }

    }
}
