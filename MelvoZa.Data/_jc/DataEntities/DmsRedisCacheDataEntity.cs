/*
 * NHibernate-mapped row of table dms_rediscache holding one cached value identified by the pair of
 * cache name and cache key, with its type text, expiration settings, update time and version.
 * Equality and hashing are left at reference identity, so each instance counts as a separate
 * object.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data._jc.DataEntities
{
    /// <summary>
    /// Table dms_rediscache; the entity has no generated key and is identified only by its
    /// composite id.
    /// </summary>
    [Class(Table = "dms_rediscache")]
    [Serializable]
    public class DmsRedisCacheDataEntity
    {
        /// <summary>
        /// The CompositeId attribute sits on CacheName but declares both key columns, cache_name
        /// and cache_key, each up to 200 characters.
        /// </summary>
        [CompositeId(1)]
        [KeyProperty(2, Name = "CacheName", Column = "cache_name", TypeType = typeof(string), Length = 200)]
        [KeyProperty(3, Name = "CacheKey", Column = "cache_key", TypeType = typeof(string), Length = 200)]
        public virtual String CacheName { get; set; }

        /// <summary>
        /// CacheKey carries no Property mapping of its own; it is mapped through the KeyProperty
        /// declared on CacheName.
        /// </summary>
        [Column(Name = "CacheKey")]
        public virtual String CacheKey { get; set; }

        /// <summary>
        /// CacheType and CacheValue are both limited to 2000 characters, so longer serialized
        /// values do not fit the column.
        /// </summary>
        [Property(Column = "cache_type", TypeType = typeof(string), Length = 2000)]
        public virtual String CacheType { get; set; }

        [Property(Column = "cache_value", TypeType = typeof(string), Length = 2000)]
        public virtual String CacheValue { get; set; }

        /// <summary>
        /// Expiration is an int while ExpireMinSeconds is a double, so they are stored in different
        /// numeric columns.
        /// </summary>
        [Property(Column = "cache_expiration", TypeType = typeof(int))]
        public virtual int Expiration { get; set; }

        [Property(Column = "cache_expireMinSeconds", TypeType = typeof(double))]
        public virtual double ExpireMinSeconds { get; set; }

        /// <summary>
        /// AbsoluteExpiretime is mapped as a plain DateTime with no time-zone information.
        /// </summary>
        [Property(Column = "cache_absoluteexpiretime", TypeType = typeof(DateTime))]
        public virtual DateTime AbsoluteExpiretime { get; set; }

        [Property(Column = "cache_updatetime", TypeType = typeof(DateTime))]
        public virtual DateTime UpdateTime { get; set; }

        [Property(Column = "cache_version", TypeType = typeof(int))]
        public virtual int Version { get; set; }

        /// <summary>
        /// The hash comes from object, so two instances with the same name and key land in
        /// different hash buckets.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
            //该实体用来做为replace into操作的插入对象实体，始终为新
        }

        /// <summary>
        /// Equality falls back to reference comparison, so two instances with identical key values
        /// compare as unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            
            return base.Equals(obj);
            //该实体用来做为replace into操作的插入对象实体，始终为新
        }
    }
}
