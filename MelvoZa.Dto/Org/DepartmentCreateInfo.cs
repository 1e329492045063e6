using System;
using MessagePack;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 部门创建信息
    /// </summary>
    [Serializable]
    [MessagePackObject(true)]
    public class DepartmentCreateInfo
    {
        /// <summary>
        /// These backing fields let the Code and Name setters trim their input.
        /// </summary>
        private string _code;
        private string _name;

        /// <summary>
        /// 第三方Id
        /// </summary>
        public virtual string ThirdPartId { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        /// <remarks>
        /// 可以唯一标识一个部门，如果提供，长度不能大于255，只支持汉字字母数字及_和-及空格，新建的时候检查存在，
        /// 修改的时候在存在的情况下需要更新其他数据。
        /// </remarks>
        public virtual string Code
        {
            get { return _code; }
            set
            {
                // Surrounding whitespace is removed before storing, so "  Sales  " is kept as
                // "Sales". Null stays null.
                if (value != null) value = value.Trim();
                _code = value;
            }
        }

        /// <summary>
        /// 经理岗位
        /// </summary>
        public virtual PositionCreateInfo ManagerPositionInfo { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        /// <remarks>部门的名称,支持汉字，字母、数字和_和-以及空格，不能包含/等特殊字符，不能为空，长度不能大于255</remarks>
        public virtual string Name
        {
            get { return _name; }
            set
            {
                // Trimmed like Code, so a name of only spaces becomes an empty string, not null.
                if (value != null) value = value.Trim();
                _name = value;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        /// <remarks>部门的备注信息,最大长度字符数为250个字</remarks>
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
        /// 父部门Id
        /// </summary>
        public virtual string ParentId { get; set; }

        /// <summary>
        /// 父部门标识
        /// </summary>
        public virtual int ParentIdIdentityId { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        /// <remarks>同一个父机构的数据排序标识，一般这个影响下属节点在左侧树或者下拉单中的排序</remarks>
        public virtual int Sort { get; set; }
    }
}
