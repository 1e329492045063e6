/*
 * Carries one position's fields as a MessagePack and binary-serializable object, created either
 * empty or copied from a PositionInfo. The copying constructor assigns every property of this type
 * from the source. Code and Name trim surrounding whitespace on every set, the copy included, so
 * stored values carry no leading or trailing blanks, while null passes through unchanged. All
 * public properties are virtual, so a subclass or proxy can override them.
 */
using MessagePack;
using System;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    [MessagePackObject(true)]
    public class PositionChangeInfo
    {
        /// <summary>
        /// Backing fields for Code and Name, holding the trimmed value or null.
        /// </summary>
        private string _code;
        private string _name;

        /// <summary>
        /// Leaves every property at its default: null strings and dates, zero numbers and the zero
        /// value of PositionType.
        /// </summary>
        public PositionChangeInfo()
        {
        }

        /// <summary>
        /// Copies a PositionInfo, and info must not be null.
        /// </summary>
        public PositionChangeInfo(PositionInfo info)
        {
            // Assigns through the Code and Name setters, so the copy is trimmed, e.g. a source
            // Code of " P01 " is stored as "P01".
            Code = info.Code;
            ID = info.ID;
            LevelId = info.LevelId;
            Name = info.Name;
            ParentId = info.ParentId;
            Remark = info.Remark;
            Sort = info.Sort;
            PositionType = info.PositionType;
            ThirdPartId = info.ThirdPartId;
            DepartmentId = info.DepartmentId;
            EnableTime = info.EnableTime;
            ExpirationTime = info.ExpirationTime;
            CreateTime = info.CreateTime;
            IdentityId = info.IdentityId;
        }

        /// <summary>
        /// id
        /// </summary>
		public virtual string ID { get; set; }

        ///<summary>
        ///岗位ID(唯一)
        ///</summary>
        public virtual int IdentityId { get; set; }

        /// <summary>
        /// 岗位号(编号)
        /// </summary>
		public virtual string Code
        {
            get { return _code; }
            set
            {
                // Null skips trimming and is stored as null, unlike PositionImportInfo, whose
                // setters turn null into string.Empty.
                if (value != null)
                {
                    value = value.Trim();
                }
                _code = value;
            }
        }

        /// <summary>
        /// 第三方ID
        /// </summary>
		public virtual string ThirdPartId { get; set; }

        /// <summary>
        /// 父节点
        /// </summary>
		public virtual string ParentId { get; set; }

        /// <summary>
        /// 层级
        /// </summary>
		public virtual int LevelId { get; set; }

        /// <summary>
        /// 岗位名称
        /// </summary>
		public virtual string Name
        {
            get { return _name; }
            set
            {
                if (value != null)
                {
                    value = value.Trim();
                }
                _name = value;
            }
        }

        /// <summary>
        /// 排序字段
        /// </summary>
		public virtual int Sort { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
		public virtual string Remark { get; set; }

        /// <summary>
        /// 所属部门
        /// </summary>
		public virtual string DepartmentId { get; set; }

        /// <summary>
        /// 岗位类型(内部、外部)
        /// </summary>
		public virtual OrganizationType PositionType { get; set; }

        /// <summary>
        /// 生效时间
        /// </summary>
		public virtual DateTime? EnableTime { get; set; }

        /// <summary>
        /// 失效时间
        /// </summary>
		public virtual DateTime? ExpirationTime { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
		public virtual DateTime? CreateTime { get; set; }
    }
}
