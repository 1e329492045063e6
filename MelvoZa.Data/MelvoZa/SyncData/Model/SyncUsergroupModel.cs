using System;
using System.Runtime.Serialization;
using NHibernate.Mapping.Attributes;
namespace MelvoZa.SyncData.Model
{
    /// <summary>
    /// 同步用户组
    /// </summary>
    [Serializable(), DataContract]
    [Class(Table = "sync_usergroup")]
    public class SyncUserGroupModel
    {
        /// <summary>
        /// ID
        /// </summary>
        [Id(0, TypeType = typeof(int), Name = "Id", Column = "id", Length = 100)]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence", Content = "sync_usergroup_sequence")]
        public virtual int Id { get; set; }


        /// <summary>
        /// 同步版本
        /// </summary> 
        [NHibernate.Mapping.Attributes.Property(0, Name = "Versions", Column = "versions", TypeType = typeof(int))]
        public virtual int Versions { get; set; }

        /// <summary>
        /// 类型 
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "Type", Column = "type", TypeType = typeof(int))]
        public virtual int Type { get; set; }

        /// <summary>
        /// 系统中用户组类型键值
        /// </summary>  
        [NHibernate.Mapping.Attributes.Property(0, TypeType = typeof(string), Length = 100, Name = "GroupId", Column = "group_groupid")]
        public virtual string GroupId { get; set; }

        /// <summary>
        /// 系统中用户组类型名称
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, TypeType = typeof(string), Length = 100, Name = "GroupName", Column = "group_groupname")]
        public virtual string GroupName { get; set; }
    }
}
