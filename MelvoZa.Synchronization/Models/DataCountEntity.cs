namespace MelvoZa.Synchronization.Models
{
    using System;

    /// <summary>
    /// 数据统计对象
    /// </summary>
    [Serializable]
    public class DataCountEntity
    {
        /// <summary>
        /// 部门数
        /// </summary>
        public int DeptCount { get; set; }

        /// <summary>
        /// 职位数
        /// </summary>
        public int PosiCount { get; set; }

        /// <summary>
        /// 用户数
        /// </summary>
        public int UserCount { get; set; }
    }
}
