/*
 * Maps one org_groupMember row, linking a group to a member identified by id and type; the
 * constructor copies a GroupMemberInfo and NHibernate uses the empty one.
 */
using System;

using NHibernate.Mapping.Attributes;
using MelvoZa.Dto.Org;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 组织结构-组织机构成员模型类
    /// 创建日期：2012-09-28
    /// 描述： org_groupMember表数据实体类，用于表示org_groupMember中的数据行
    /// </summary>
    [Serializable]
    [Class(Table = "org_groupMember")]
    public class GroupMemberModel
    {
        /// <summary>
        /// 构造函数,创建该模型
        /// </summary>
        public GroupMemberModel() { }

        /// <summary>
        /// 构造函数,创建该模型
        /// </summary>
        /// <param name="info"></param>
        public GroupMemberModel(GroupMemberInfo info)
        {
            // ID is not copied: the native generator assigns it on insert, from
            // S_org_groupMember_sequence starting at 5 where sequences are used. GroupId is
            // indexed alone so a group's members can be listed through an index.
            GroupId = info.GroupId;
            MemberId = info.MemberId;
            // The member type enum is stored as its number. MemberId and MemberType share the
            // index name idx_groupmember_idtype, so schema generation builds one two-column index
            // over them.
            MemberType = (int)info.MemberType;
        }

        /// <summary>
        /// 主键
        /// </summary>
        [Id(0, Name = "ID", Column = "id", TypeType = typeof(Int32))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_org_groupMember_sequence")]
        [Param(4, Name = "initial_value", Content = "5")]
        public virtual int ID { get; set; }

        /// <summary>
        /// 组织结构分组ID
        /// </summary>
        [Property(Name = "GroupId", Column = "group_id", TypeType = typeof(String), NotNull = true, Length = 100, Index = "idx_groupmember_gid")]
        public virtual string GroupId { get; set; }

        /// <summary>
        /// 成员ID
        /// </summary>
        [Property(Name = "MemberId", Column = "member_id", TypeType = typeof(String), NotNull = true, Length = 100, Index = "idx_groupmember_idtype")]
        public virtual string MemberId { get; set; }

        /// <summary>
        /// 成员类型
        /// 职位				1
        /// 分组				2
        /// 内部用户			3
        /// 内部机构职位		4
        /// 外部机构			5
        /// 规则成员            6
        /// 职务                7
        /// </summary>
        [Property(Name = "MemberType", Column = "member_type", TypeType = typeof(Int32), NotNull = true, Index = "idx_groupmember_idtype")]
        public virtual int MemberType { get; set; }
    }
}
