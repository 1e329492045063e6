using System.Collections.Generic;

namespace MelvoZa.UnionSync.Core.Model
{
    /// <summary>
    /// One batch of change records; LastOperationId is the position to resume from on the next
    /// request.
    /// </summary>
    public class UnionDiffLogInfo
    {
        /// <summary>
        /// 响应状态码
        /// </summary>
        public int ResultCode { get; set; }

        /// <summary>
        /// 文档结构变化记录列表
        /// </summary>
        public IList<DiffObject> ChangeList { get; set; }
        /// <summary>
        /// 最后操作编号
        /// </summary>
        public string LastOperationId { get; set; }

    }
}
