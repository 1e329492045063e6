namespace MelvoZa.Dto.Org
{
    using System;

    /// <summary>
    /// 部门信息
    /// </summary>
    [Serializable]
    public class DepartmentExportInfo
    {
        /// <summary>
        /// Id
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 父部门Id
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// 部门编号
        /// </summary>
        public string DepartmentCode { get; set; }

        /// <summary>
        /// 父部门编号
        /// </summary>
        public string ParentCode { get; set; }

        /// <summary>
        /// 主要岗位
        /// </summary>
        public string ManagerPositionName { get; set; }

        /// <summary>
        /// 主要岗位编号
        /// </summary>
        public string ManagerPositionCode { get; set; }

        /// <summary>
		/// 备注
		/// </summary>
        public string Remark { get; set; }   

        /// <summary>
        /// 节点路径
        /// </summary>
        public string DepartmentPath { get; set; }
    }
}
