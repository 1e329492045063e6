using System;
using MelvoZa.Log;
using Newtonsoft.Json;

namespace MelvoZa.Api.Log
{
    /// <summary>
    /// Serializable model of one system log entry; the operator and department fields hold values
    /// as they were when the action was logged.
    /// </summary>
    [Serializable]
    public class SystemLogModel
    {
        /// <summary>
        /// 日志ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 操作模块
        /// </summary>
        public string OperationModuel { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        public SystemLogOptTypeEnum OperationType { get; set; }

        /// <summary>
        /// 操作内容
        /// </summary>
        public string OperationContent { get; set; }

        /// <summary>
        /// 操作者Id
        /// </summary>
        public string OperatorId { get; set; }
        /// <summary>
        /// 操作者帐号
        /// </summary>
        public virtual string OperatorAccount { get; set; }
        /// <summary>
        /// 操作者名称
        /// </summary>
        public string OperatorName { get; set; }
        /// <summary>
        /// 操作者所在部门Id
        /// </summary>
        public string OperatorDeptId { get; set; }
        /// <summary>
        /// 操作者所在部门
        /// </summary>
        public string OperatorDeptName { get; set; }
        /// <summary>
        /// IP
        /// </summary>
        public string IP { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperationTime { get; set; }
    }
}
