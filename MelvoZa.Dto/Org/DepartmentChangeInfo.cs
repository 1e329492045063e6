/*
 * Carries the editable fields of a department. It is either created empty through the
 * parameterless constructor for a serializer, or copied from a DepartmentInfo. Code and Name keep
 * their values in private fields whose setters trim surrounding whitespace, so the copy
 * constructor's assignments are trimmed too.
 */
using System;
using MessagePack;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 部门修改信息
    /// </summary>
    [Serializable]
    [MessagePackObject(true)]
    public class DepartmentChangeInfo
    {
        /// <summary>
        /// Backing field for Code; holds the trimmed value or null.
        /// </summary>
        private string _code;
        private string _name;

        /// <summary>
        /// 构造
        /// </summary>
        [SerializationConstructor]
        public DepartmentChangeInfo()
        {
        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="departmentInfo">部门信息</param>
        public DepartmentChangeInfo(DepartmentInfo departmentInfo)
        {
            // Throws NullReferenceException if departmentInfo is null, since nothing checks it
            // first.
            ID = departmentInfo.ID;
            // Assigned through the property, so a source code of " D01 " is stored as "D01".
            Code = departmentInfo.Code;
            Name = departmentInfo.Name;
            Remark = departmentInfo.Remark;
            Sort = departmentInfo.Sort;
            ThirdPartId = departmentInfo.ThirdPartId;
            // The nullable dates are copied as they are, so a null ExpirationTime stays null.
            EnableTime = departmentInfo.EnableTime;
            ExpirationTime = departmentInfo.ExpirationTime;
            ManagerPositionId = departmentInfo.ManagerPositionId;
            // The source's ManagerPositionIdentityId is stored in the differently named
            // MasterPositionIdentityId.
            MasterPositionIdentityId = departmentInfo.ManagerPositionIdentityId;
            ParentId = departmentInfo.ParentId;
            IdentityId = departmentInfo.IdentityId;
            // DepartmentInfo has no ExtMetas, so that property is left null here.
            CreateTime = departmentInfo.CreateTime;
        }

        /// <summary>
        /// Id
        /// </summary>
        public virtual string ID { get; set; }

        /// <summary>
        /// 标识
        /// </summary>
        public virtual int IdentityId { get; set; }

        /// <summary>
        /// 父部门
        /// </summary>
        public virtual string ParentId { get; set; }

        /// <summary>
        /// 第三方Id
        /// </summary>
        public virtual string ThirdPartId { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public virtual string Code
        {
            get { return _code; }
            // Trims only non-null values. Null passes through, and a string of spaces becomes
            // empty.
            set { if (value != null) value = value.Trim();
                _code = value; }
        }

        /// <summary>
        /// 主要岗位
        /// </summary>
        public virtual string ManagerPositionId { get; set; }

        /// <summary>
        /// 主要岗位标识
        /// </summary>
        public virtual int MasterPositionIdentityId { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public virtual string Name
        {
            get { return _name; }
            // Trims the same way as Code: "  Sales " is stored as "Sales".
            set { if (value != null) value = value.Trim();
                _name = value; }
        }

        /// <summary>
        /// 排序
        /// </summary>
        public virtual int Sort { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark { get; set; }

        /// <summary>
        /// 有效时间
        /// </summary>
        public virtual DateTime? EnableTime { get; set; }

        /// <summary>
        /// 过期时间
        /// </summary>
        public virtual DateTime? ExpirationTime { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public virtual DateTime? CreateTime { get; set; }

        /// <summary>
        /// 扩展信息
        /// </summary>
        public virtual string ExtMetas { get; set; }
    }
}
