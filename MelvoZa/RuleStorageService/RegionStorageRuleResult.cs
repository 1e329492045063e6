using MelvoZa.FDFS;
using System;

namespace MelvoZa.RuleStorageService
{
    /// <summary>
    /// 同步文件删除文件版本的接口
    /// </summary>
    [Serializable]
    public class RegionStorageRuleResult
    {
        /// <summary>
        /// 文件Id
        /// </summary>
        public int StorageId { get; set; }
        /// <summary>
        /// 存储平台
        /// </summary>
        public StoragePlatform StoragePlatform { get; set; }
        /// <summary>
        /// 规则执行结果状态
        /// </summary>
        public RuleStorageCode RuleStorageCode { get; set; }
        /// <summary>
        /// Dms支持的错误代码
        /// </summary>
        public int DmsErrorCode { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMsg { get; set; }
    }
}
