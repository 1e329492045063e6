using System;

namespace MelvoZa.SyncApi
{
    /// <summary>
    /// One sync run; the counts are per run, and Type is 1 for a manual run and 2 for an automatic
    /// one.
    /// </summary>
    public class SyncRecordEntity
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public int Versions { get; set; }

        /// <summary>
        /// 同步结果
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 新增人员数
        /// </summary>
        public int UserCount { get; set; }

        /// <summary>
        /// 新增注销人员数
        /// </summary>
        public int LogffUserCount { get; set; }

        /// <summary>
        /// 新增职务数
        /// </summary>
        public int PositionCount { get; set; }

        /// <summary>
        /// 新增删除职务数
        /// </summary>
        public int PositionDelCount { get; set; }

        /// <summary>
        /// 新增部门数
        /// </summary>
        public int DepartmentCount { get; set; }

        /// <summary>
        /// 新增删除部门数
        /// </summary>
        public int DepartmentDelCount { get; set; }

        /// <summary>
        /// 同步来源 1:手动；2:自动
        /// </summary>
        public int Type { get; set; }
    }
}
