/*
 * Maps one row of dms_storageDirectory: a physical storage directory tied to a storage area by
 * AreaId and to a storage server by ServerId. Both are kept as plain int columns rather than
 * NHibernate associations, so loading a directory loads neither its area nor its server. It also
 * holds the path, a sort order, the maximum and used size, a login name and password, a type, a
 * port and a storage type. The key comes from the native generator with sequence
 * S_dms_storageDirectory, and NHibernate assigns it when the entity is saved.
 */
using System;
using NHibernate.Mapping.Attributes;
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// Represents a Dms_storageDirectory_DataEntity.
    /// </summary>
    [Serializable]
    [Class(Table = "dms_storageDirectory" )] 
    public class DmsStorageDirectoryDataEntity
    {
        /// <summary>
        /// 物理目录Id
        /// </summary>
        [Id(1,Column="dir_id",Name="DirId",TypeType=typeof(int)),Key(2),Generator(3,Class="native"),Param(4,Name="sequence_name",Content="S_dms_storageDirectory"),Param(5,Name="initial_value",Content="12")]
        public virtual int DirId { get; set; }

        /// <summary>
        /// 存储区Id
        /// </summary>
        [Property(Column="area_id",TypeType=typeof(int))]
        public virtual int AreaId { get; set; }

        /// <summary>
        /// 存储服务Id
        /// </summary>
        [Property(Column="server_id",TypeType=typeof(int))]
        public virtual int ServerId { get; set; }

        /// <summary>
        /// 存储路径
        /// </summary>
        [Property(Column="dir_path",TypeType=typeof(string))]
        public virtual string DirPath { get; set; }

        /// <summary>
        /// 存储顺序
        /// </summary>
        [Property(Column="dir_sortOrder",TypeType=typeof(int))]
        public virtual int DirSortOrder { get; set; }

        /// <summary>
        /// 最大容量(G)
        /// </summary>
        [Property(Column="dir_maxSize",TypeType=typeof(long))]
        public virtual long DirMaxSize { get; set; }

        /// <summary>
        /// 已用空间(G)
        /// </summary>
        [Property(Column="dir_usedSize",TypeType=typeof(long))]
        public virtual long DirUsedSize { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [Property(Column="dir_modifyTime",TypeType=typeof(DateTime))]
        public virtual DateTime DirModifyTime { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        [Property(Column="dir_userName",TypeType=typeof(string))]
        public virtual string DirUserName { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        [Property(Column="dir_userPassword",TypeType=typeof(string))]
        public virtual string DirUserPassword { get; set; }

        /// <summary>
        /// 目录类型 1，默认，2Sharepoint，3Fastdfs，...
        /// </summary>
        [Property(Column="dir_type",TypeType=typeof(int))]
        public virtual int DirType { get; set; }
        
        /// <summary>
        /// 端口
        /// </summary>
        [Property(Column="dir_port",TypeType=typeof(int))]
        public virtual int DirPort { get; set; }
        
        /// <summary>
        /// DirStorageType maps dir_storageType as a plain int, kept apart from DirType, and this
        /// class gives none of its values a meaning. Like the other string columns here, the string
        /// columns carry no Length, so NHibernate's default lengths apply if a schema is generated
        /// from these attributes.
        /// </summary>
        [Property(Column="dir_storageType",TypeType=typeof(int))]
        public virtual int DirStorageType { get; set; }
    }
}
