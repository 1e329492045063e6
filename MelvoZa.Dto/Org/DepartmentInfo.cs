using System;
using MessagePack;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 部门信息
    /// </summary>
    [Serializable]
    [MessagePackObject(true)]
    public class DepartmentInfo
    {
        /// <summary>
        /// These backing fields let the Code and Name setters trim their input.
        /// </summary>
        private string _code;
        private string _name;

        /// <summary>
        /// 主键
        /// </summary>
        public virtual string ID { get; set; }

        /// <summary>
        /// 父部门Id
        /// </summary>
        public virtual string ParentId { get; set; }

        /// <summary>
        /// 父级唯一标识
        /// </summary>
        public virtual int ParentIdentityId { get; set; }

        /// <summary>
        /// 父级名称
        /// </summary>
        public virtual string ParentName { get; set; }

        /// <summary>
		/// 标识
		/// </summary>
        public virtual int IdentityId { get; set; }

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
            set
            {
                // The null-conditional keeps null as null and trims anything else, so " D01 "
                // becomes "D01".
                value = value?.Trim();
                _code = value;
            }
        }

        /// <summary>
        /// 部门主要岗位
        /// </summary>
        public virtual string ManagerPositionId { get; set; }

        /// <summary>
        /// 部门主要岗位的唯一标识
        /// </summary>
        public virtual int ManagerPositionIdentityId { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public virtual string Name
        {
            get { return _name; }
            set
            {
                // Trimmed the same way as Code, so a name of only spaces becomes an empty string.
                value = value?.Trim();
                _name = value;
            }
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
        /// 是否有子节点
        /// </summary>
        public virtual bool HaveChildren
        {
            // This reads and writes _haveChildren, which starts as true.
            get { return _haveChildren; }
            set { _haveChildren = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public virtual DateTime? CreateTime { get; set; }

        /// <summary>
        /// 启用时间
        /// </summary>
        public virtual DateTime? EnableTime { get; set; }

        /// <summary>
        /// 过期时间
        /// </summary>
        public virtual DateTime? ExpirationTime { get; set; }

        /// <summary>
        /// 节点路径
        /// </summary>
       public  string DeptPath { get; set; }

        /// <summary>
        /// Defaults to true, so a department counts as having children until set to false. A
        /// payload without HaveChildren leaves it true.
        /// </summary>
        private bool _haveChildren = true;
    }
}
