/*
 * Maps the org_position table through NHibernate attributes and offers two constructors, one
 * taking PositionCreateInfo and one taking PositionChangeInfo. The database key is the integer
 * IdentityId, while the string ID is a separate unique column, so a position has two identifiers.
 * The change constructor also copies PositionType and CreateTime, which the create constructor
 * leaves at their defaults. Neither constructor sets ParentDeptId, PositionPath or DepartmentPath.
 */
using MelvoZa.Dto.Org;
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [NHibernate.Mapping.Attributes.Class(Table = "org_position")]
    public class PositionModel
    {
        /// <summary>
        /// NHibernate needs this parameterless constructor to create entities when loading rows.
        /// </summary>
        public PositionModel()
        {
        }

        /// <summary>
        /// Copies twelve fields from the create DTO, including IdentityId; PositionType stays 0 and
        /// CreateTime stays null.
        /// </summary>
        public PositionModel(PositionCreateInfo info)
        {
            ID = info.ID;
            Code = info.Code;
            LevelId = info.LevelId;
            Name = info.Name;
            ParentId = info.ParentId;
            Remark = info.Remark;
            ThirdPartId = info.ThirdPartId;
            // The create DTO supplies the department id as DeptId, while the change DTO supplies
            // it as DepartmentId.
            DeptId = info.DeptId;
            EnableTime = info.EnableTime;
            ExpirationTime = info.ExpirationTime;
            IdentityId = info.IdentityId;
            Sort = info.Sort;
        }

        /// <summary>
        /// Copies fourteen fields from the change DTO and casts its PositionType enum to int for
        /// the integer column.
        /// </summary>
        public PositionModel(PositionChangeInfo info)
        {
            ID = info.ID;
            Code = info.Code;
            LevelId = info.LevelId;
            Name = info.Name;
            ParentId = info.ParentId;
            Remark = info.Remark;
            ThirdPartId = info.ThirdPartId;
            DeptId = info.DepartmentId;
            EnableTime = info.EnableTime;
            ExpirationTime = info.ExpirationTime;
            // IdentityId is the mapped key, so copying it here decides which existing row an
            // update refers to.
            IdentityId = info.IdentityId;
            PositionType = (int)info.PositionType;
            CreateTime = info.CreateTime;
            Sort = info.Sort;
        }


        /// <summary>
        /// Unique, but a plain property rather than the key, so NHibernate does not generate it;
        /// whatever the DTO supplies is stored.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "ID", Column = "position_id", TypeType = typeof(string), Length = 100, Unique = true)]
        public virtual string ID { get; set; }

        /// <summary>
        /// The actual primary key, generated natively; on sequence-based dialects it comes from
        /// S_org_position_sequence with an initial_value parameter of 10.
        /// </summary>
        [NHibernate.Mapping.Attributes.Id(0, Name = "IdentityId", Column = "position_identityID", TypeType = typeof(int))]
        [NHibernate.Mapping.Attributes.Key(1)]
        [NHibernate.Mapping.Attributes.Generator(2, Class = "native")]
        [NHibernate.Mapping.Attributes.Param(3, Name = "sequence_name", Content = "S_org_position_sequence")]
        [NHibernate.Mapping.Attributes.Param(4, Name = "initial_value", Content = "10")]
        public virtual int IdentityId { get; set; }

        /// <summary>
        /// 岗位业务码
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "Code", Column = "position_code", TypeType = typeof(string), Unique = true, Length = 100)]
        public virtual string Code { get; set; }

        /// <summary>
        /// ThirdPartId and ParentId each get their own index, with up to 200 and 100 characters.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "ThirdPartId", Column = "position_thirdPartId", TypeType = typeof(string), Index = "idx_position_thirdid", Length = 200)]
        public virtual string ThirdPartId { get; set; }
        [NHibernate.Mapping.Attributes.Property(Name = "ParentId", Column = "position_parentId", TypeType = typeof(string), Index = "idx_position_parentid", Length = 100)]
        public virtual string ParentId { get; set; }
        /// <summary>
        /// 职务名称
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "Name", Column = "position_name", TypeType = typeof(string), NotNull = true, Length = 200)]
        public virtual string Name { get; set; }
        /// <summary>
        /// 岗位级别ID
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "LevelId", Column = "position_levelId", TypeType = typeof(int), NotNull = true)]
        public virtual int LevelId { get; set; }
        /// <summary>
        /// 岗位类型
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "PositionType", Column = "position_type", TypeType = typeof(int), NotNull = true)]
        public virtual int PositionType { get; set; }

        /// <summary>
        /// Sort is a non-nullable int, so an unset value is stored as 0.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "Sort", Column = "position_sort", TypeType = typeof(int))]
        public virtual int Sort { get; set; }

        /// <summary>
        /// Nullable, and only the change constructor sets it, so a position built from
        /// PositionCreateInfo keeps a null create time unless it is set later.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "CreateTime", Column = "position_createTime", TypeType = typeof(System.DateTime))]
        public virtual System.DateTime? CreateTime { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "EnableTime", Column = "position_enableTime", TypeType = typeof(System.DateTime))]
        public virtual System.DateTime? EnableTime { get; set; }
        /// <summary>
        /// Both EnableTime and ExpirationTime may be null, which leaves either end of the period
        /// open.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "ExpirationTime", Column = "position_expirationTime", TypeType = typeof(System.DateTime))]
        public virtual System.DateTime? ExpirationTime { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "Remark", Column = "position_remark", TypeType = typeof(string), Length = 500)]
        public virtual string Remark { get; set; }
        /// <summary>
        /// 部门Id
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "DeptId", Column = "dept_id", TypeType = typeof(string), Index = "idx_position_deptid", Length = 100)]
        public virtual string DeptId { get; set; }
        /// <summary>
        /// ParentDeptId, PositionPath and DepartmentPath are filled by neither constructor, so they
        /// stay null unless set directly on the entity.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "ParentDeptId", Column = "dept_parentId", TypeType = typeof(string), Index = "idx_position_deptparentid", Length = 100)]
        public virtual string ParentDeptId { get; set; }
        /// <summary>
        /// PositionPath allows 8000 characters, far more than the 1000 allowed for DepartmentPath.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "PositionPath", Column = "position_path", TypeType = typeof(string), Length = 8000)]
        public virtual string PositionPath { get; set; }
        [NHibernate.Mapping.Attributes.Property(Name = "DepartmentPath", Column = "dept_path", TypeType = typeof(string), Length = 1000)]
        public virtual string DepartmentPath { get; set; }
    }


}
