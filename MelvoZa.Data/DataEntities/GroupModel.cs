/*
 * Maps one org_group row. It has a generated integer surrogate key, IdentityId, beside a unique
 * string ID, plus a unique code, optional third-party id, name, type, creation time and creator,
 * sort order and remark. NHibernate loads rows through the empty constructor; the other one builds
 * a new group from a GroupCreateInfo.
 */
using System;

using NHibernate.Mapping.Attributes;
using MelvoZa.Dto.Org;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 组织结构分组模型类
    /// 创建日期：2012-09-28
    /// 描述： org_group表数据实体类，用于表示org_group中的数据行
    /// </summary>
    [Serializable]
    [Class(Table = "org_group")]
    public class GroupModel
    {
        /// <summary>
        /// 构造函数,创建该模型
        /// </summary>
        public GroupModel() { }

        /// <summary>
        /// 构造函数,创建该模型
        /// </summary>
        /// <param name="info"></param>
        public GroupModel(GroupCreateInfo info)
        {
            // Only code, type, name, remark and third-party id come from the info: ID, CreateTime,
            // Creator and Sort must be set before saving. CreateTime is NotNull and a non-nullable
            // DateTime, so unset it holds DateTime.MinValue. Code is unique, so a repeated code is
            // rejected on insert.
            Code = info.Code;
            // The group type enum is stored as its numeric value.
            GroupType = (int)info.GroupType;
            // Name is NotNull with up to 200 characters; a null name from the info makes the
            // insert fail.
            Name = info.Name;
            Remark = info.Remark;
            // ThirdPartId is optional and may be up to 500 characters.
            ThirdPartId = info.ThirdPartId;
        }

        /// <summary>
        /// 主键
        /// </summary>
        [Id(0, Name = "IdentityId", Column = "group_identityID", TypeType = typeof(Int32))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_org_group_sequence")]
        [Param(4, Name = "initial_value", Content = "1")]
        public virtual int IdentityId { get; set; }

        /// <summary>
        /// 组织结构分组ID
        /// </summary>
        [Property(Name = "ID", Column = "group_id", TypeType = typeof(String), Length = 100, Unique = true)]
        public virtual string ID { get; set; }

        /// <summary>
        /// 组织结构分组编号
        /// </summary>
        [Property(Name = "Code", Column = "group_code", TypeType = typeof(String), Length = 100, Unique = true)]
        public virtual string Code { get; set; }

        /// <summary>
        /// 第三方Id
        /// </summary>
        [Property(Name = "ThirdPartId", Column = "group_thirdPartId", TypeType = typeof(String), Length = 500)]
        public virtual string ThirdPartId { get; set; }

        /// <summary>
        /// 组织结构分组名称
        /// </summary>
        [Property(Name = "Name", Column = "group_name", TypeType = typeof(String), NotNull = true, Length = 200)]
        public virtual string Name { get; set; }

        /// <summary>
        /// 组织结构分组类型
        /// </summary>
        [Property(Name = "GroupType", Column = "group_type", TypeType = typeof(Int32))]
        public virtual int GroupType { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Property(Name = "CreateTime", Column = "group_createTime", TypeType = typeof(DateTime), NotNull = true)]
        public virtual DateTime CreateTime { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [Property(Name = "Creator", Column = "group_creatorId", TypeType = typeof(string), Length = 200)]
        public virtual string Creator { get; set; }

        /// <summary>
        /// 顺序
        /// </summary>
        [Property(Name = "Sort", Column = "group_sort", TypeType = typeof(int))]
        public virtual int Sort { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Property(Name = "Remark", Column = "group_remark", TypeType = typeof(string), Length = 500)]
        public virtual string Remark { get; set; }
    }
}
