/*
 * Maps one row of dms_storageServer: a storage server owned by an instance and a region. Each row
 * holds the server's type, name, address and port, a login name and password, and the storage
 * folder names already linked to it. It also carries a new-server flag, a storage type and an
 * enable flag. The key comes from the native generator with sequence S_dms_storageServer. Every
 * property is a virtual auto-property, so NHibernate can proxy the entity and copy column values
 * straight in and out.
 */
using System;
using NHibernate.Mapping.Attributes;
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// Serializable lets the runtime serializer copy instances, for example into a cache or across
    /// a process boundary, independently of the NHibernate mapping that follows.
    /// </summary>
    [Serializable]
    [Class(Table = "dms_storageServer")]
    public class DmsStorageServerDataEntity
    {
        /// <summary>
        /// 存储服务Id
        /// </summary>
        [Id(1, Column = "server_id", Name = "ServerId", TypeType = typeof(int)), Key(2), Generator(3, Class = "native"), Param(4, Name = "sequence_name", Content = "S_dms_storageServer"), Param(5, Name = "initial_value", Content = "5")]
        public virtual int ServerId { get; set; }

        /// <summary>
        /// 实例Id
        /// </summary>
        [Property(Column = "instance_id", TypeType = typeof(int))]
        public virtual int InstanceId { get; set; }
        
        /// <summary>
        /// 归属站点
        /// </summary>
        [Property(Column = "region_id", TypeType = typeof(int))]
        public virtual int RegionId { get; set; }

        /// <summary>
        /// 存储服务类型：1:NTFS存储服务器；2:Sharepoint存储服务器；3:FastDFS存储服务器；
        /// </summary>
        [Property(Column = "server_type", TypeType = typeof(int))]
        public virtual int ServerType { get; set; }

        /// <summary>
        /// 存储服务名称
        /// </summary>
        [Property(Column = "server_name", TypeType = typeof(string),Length=50)]
        public virtual string ServerName { get; set; }

        /// <summary>
        /// 物理服务器地址。
        /// </summary>
        [Property(Column = "server_address", TypeType = typeof(string), Length = 50)]
        public virtual string ServerAddress { get; set; }

        /// <summary>
        /// 物理服务器端口：1:共享目录;2:Sharepoint;3:FastDFS
        /// </summary>
        [Property(Column = "server_port", TypeType = typeof(int))]
        public virtual int ServerPort { get; set; }

        /// <summary>
        /// 服务登录用户名
        /// </summary>
        [Property(Column = "server_userName", TypeType = typeof(string),Length=64)]
        public virtual string ServerUserName { get; set; }

        /// <summary>
        /// 服务登录密码
        /// </summary>
        [Property(Column = "server_password", TypeType = typeof(string),Length=64)]
        public virtual string ServerPassword { get; set; }


        /// <summary>
        /// 已经关联过的文件存储位置
        /// </summary>
        [Property(Column = "server_storageFolderNames", TypeType = typeof(string), Length = 2000)]
        public virtual string ServerStorageFolderNames { get; set; }

        /// <summary>
        /// 存储服务是否为新加入
        /// </summary>
        [Property(Column = "server_isNew", TypeType = typeof(bool))]
        public virtual bool ServerIsNew { get; set; }

        /// <summary>
        /// ServerStorageType maps server_storageType as a plain int, and this class gives none of
        /// its values a meaning.
        /// </summary>
        [Property(Column = "server_storageType", TypeType = typeof(int))]
        public virtual int ServerStorageType { get; set; }
        
        /// <summary>
        /// IsEnabled is read and written straight to the isEnabled column, in whatever boolean form
        /// the database dialect uses; the class itself does not filter out disabled servers.
        /// </summary>
        [Property(Column = "isEnabled", TypeType = typeof(bool))]
        public virtual bool IsEnabled { get; set; }
    }
}
