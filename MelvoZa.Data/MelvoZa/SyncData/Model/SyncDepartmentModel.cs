using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.SyncData.Model
{
    /// <summary>
    /// 同步暂存的部门
    /// </summary>
    [Serializable]
    [Class(Table = "sync_department")]
    public class SyncDepartmentModel
    {
        /// <summary>
        /// Id生成规则：指定序列[sequence]
        /// Id生成序列: sync_department_sequence
        /// </summary>
        [Id(0, Name = "Id", TypeType = typeof(int), Column = "id", Length = 100)]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence", Content = "sync_department_sequence")]
        public virtual int Id { get; set; }

        /// <summary>
        /// 版本
        /// </summary>
        [Property(0, Name = "Versions", Column = "versions", TypeType = typeof(int))]
        public virtual int Versions { get; set; }

        /// <summary>
        ///  类型
        /// </summary>
        [Property(0, Name = "Type", Column = "type", TypeType = typeof(int))]
        public virtual int Type { get; set; }

        /// <summary>
        /// 部门编码
        /// </summary>
        [Property(0, Name = "DeptCode", Column = "dept_code", TypeType = typeof(string), Length = 100)]
        public virtual string DeptCode { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        [Property(0, Name = "DeptName", Column = "dept_name", TypeType = typeof(string), Length = 200)]
        public virtual string DeptName { get; set; }

        /// <summary>
        /// 上级部门编码
        /// </summary>
        [Property(0, Name = "DeptParentCode", Column = "dept_parentcode", TypeType = typeof(string), Length = 100)]
        public virtual string DeptParentCode { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Property(0, Name = "DeptRemark", Column = "dept_remark", TypeType = typeof(string), Length = 500)]
        public virtual string DeptRemark { get; set; }
    }
}
