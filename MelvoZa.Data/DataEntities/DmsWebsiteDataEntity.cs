/*
 * Carries a website node's ids, type, name and URL in memory, with no NHibernate mapping
 * attributes. Each public property only reads or writes a protected field, and Clone returns a
 * copy of the whole object.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// Subclasses can write the protected fields directly and so bypass the setters. The setters
    /// add no checks, so any int and any string, null included, is accepted.
    /// </summary>
    [Serializable]
    public class DmsWebsiteDataEntity : ICloneable
    {
        /// <summary>
        /// 服务器节点
        ///</summary>
        protected int _websiteId;

        /// <summary>
        /// 服务器组ID
        ///</summary>
        protected int _instanceId;

        /// <summary>
        /// 区域服务器ID
        ///</summary>
        protected int _regionId;

        /// <summary>
        /// 区域服务器ID
        ///</summary>
        protected int _serverId;

        /// <summary>
        /// 此网站类型
        ///</summary>
        protected int _websiteType;

        /// <summary>
        /// 区域名称
        ///</summary>
        protected string _websiteName;

        /// <summary>
        /// 区域Url
        ///</summary>
        protected string _websiteUrl;

        public int WebsiteId
        {
            get { return _websiteId; }
            set { _websiteId = value; }
        }

        /// <summary>
        /// 服务器组ID
        ///</summary>
        public int InstanceId
        {
            get { return _instanceId; }
            set { _instanceId = value; }
        }

        /// <summary>
        /// 区域服务器ID
        ///</summary>
        public int RegionId
        {
            get { return _regionId; }
            set { _regionId = value; }
        }

        /// <summary>
        /// 区域服务器ID
        ///</summary>
        public int ServerId
        {
            // RegionId and ServerId share the same description but are backed by separate fields,
            // so setting one never changes the other.
            get { return _serverId; }
            set { _serverId = value; }
        }


        /// <summary>
        /// 此网站类型
        ///</summary>
        public int WebsiteType
        {
            get { return _websiteType; }
            set { _websiteType = value; }
        }

        /// <summary>
        /// 区域名称
        ///</summary>
        public string WebsiteName
        {
            get { return _websiteName; }
            set { _websiteName = value; }
        }

        /// <summary>
        /// 区域Url
        ///</summary>
        public string WebsiteUrl
        {
            get { return _websiteUrl; }
            set { _websiteUrl = value; }
        }

        /// <summary>
        /// MemberwiseClone copies every field shallowly. Because all fields are ints or strings,
        /// changing a property on the copy leaves the original unchanged. The result is typed
        /// object, so callers cast it back.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
