using System;
using System.Collections.Generic;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 操作日志查询条件
    /// </summary>
    [Serializable]
    public class OperationLogSearchInfo
    {
        /// <summary>
        /// 起始索引
        /// </summary>
        public int StartIndex { get; set; }
        /// <summary>
        /// 结束索引
        /// </summary>
        public int EndIndex { get; set; }
        /// <summary>
        /// 操作人姓名
        /// </summary>
        public string OperatorName { get; set; }
        /// <summary>
        /// 操作类型
        /// </summary>
        public List<SyncOperationType> OperationType { get; set; }
        /// <summary>
        /// 操作开始时间
        /// </summary>
        public DateTime? OperationStartDate { get; set; }
        /// <summary>
        /// 操作结束时间
        /// </summary>
        public DateTime? OperationEndDate { get; set; }
        /// <summary>
        /// 排序字段
        /// </summary>
        public OperationLogOrder? Order { get; set; }
        /// <summary>
        /// 是否倒序
        /// </summary>
        public bool OrderByDescending { get; set; }
    }
}
