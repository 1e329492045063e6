/*
 * Maps the org_memberFunction table, linking a member to a function with a member type and a
 * permission level. The DTO constructor converts the enum fields MemberType and PermissionValue to
 * int, because both columns are integers.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [NHibernate.Mapping.Attributes.Class(Table = "org_memberFunction")]
    public class MemberFunctionModel
    {
        public MemberFunctionModel()
        {
        }
        /// <summary>
        /// Copies ID and MemberId directly and casts the two enums to their underlying int values;
        /// FunctionId is not among the fields it sets.
        /// </summary>
        public MemberFunctionModel(MelvoZa.Dto.Org.MemberFunctionInfo info)
        {
            ID = info.ID;
            MemberId = info.MemberId;
            MemberType = (int)info.MemberType;
            PermissionValue = (int)info.PermissionValue;
        }


        /// <summary>
        /// Native key; on sequence-based dialects it uses the sequence S_org_memberFunction with an
        /// initial_value parameter of 300.
        /// </summary>
        [NHibernate.Mapping.Attributes.Id(0, Name = "ID", Column = "id", TypeType = typeof(int))]
        [NHibernate.Mapping.Attributes.Key(1)]
        [NHibernate.Mapping.Attributes.Generator(2, Class = "native")]
        [NHibernate.Mapping.Attributes.Param(3, Name = "sequence_name", Content = "S_org_memberFunction")]
        [NHibernate.Mapping.Attributes.Param(4, Name = "initial_value", Content = "300")]
        public virtual int ID { get; set; }

        /// <summary>
        /// FunctionId, MemberId and MemberType share the index name idx_functionmem_id_type, so
        /// schema export creates one composite index covering all three columns.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "FunctionId", Column = "function_id", TypeType = typeof(string), Length = 50, Index = "idx_functionmem_id_type")]
        [System.ComponentModel.Description("菜单id")]
        public virtual string FunctionId { get; set; }

        [NHibernate.Mapping.Attributes.Property(Name = "MemberId", Column = "member_id", TypeType = typeof(string), Length = 100, Index = "idx_functionmem_id_type")]
        [System.ComponentModel.Description("用户id")]
        public virtual string MemberId { get; set; }

        [NHibernate.Mapping.Attributes.Property(Name = "MemberType", Column = "member_type", TypeType = typeof(int), Index = "idx_functionmem_id_type")]
        [System.ComponentModel.Description("权限类型")]
        public virtual int MemberType { get; set; }

        [NHibernate.Mapping.Attributes.Property(Name = "PermissionValue", Column = "perm_value", TypeType = typeof(int))]
        [System.ComponentModel.Description("权限级别")]
        public virtual int PermissionValue { get; set; }
    }
}
