using MelvoZa.FDFS;
using MelvoZa.Region;
using System;

namespace MelvoZa.RuleStorageService
{
    /// <summary>
    /// 路由管理一文多锚路由规则结果对象基类
    /// </summary>
    [Serializable]
    public class RuleStorageResult
    {
        /// <summary>
        /// 同规则执行的Region(RTT)
        /// </summary>
        public int RegionId { get; set; }
        /// <summary>
        /// 文档标识
        /// </summary>
        public int StorageId { get; set; }
        /// <summary>
        /// 特定区域类型列表
        /// </summary>
        public MelvoZa.Region.RegionTypes RegionType { get; set; }
        /// <summary>
        /// 用来区分文档是新建还是修改 
        /// 并且做为被路由的服务器端url
        /// </summary>
        public string RegionUrl { get; set; }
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
        /// 自定义的异常消息
        /// </summary>
        public string ErrorMsg { get; set; }
        /// <summary>
        /// 判断文件Api调用是否来自内网
        /// </summary>
        public bool IsIntranet { get; set; }
        /// <summary>
        /// StoragePath is carried alongside the routing result with no validation here; it may be
        /// null when the rule produced no path.
        /// </summary>
        public string StoragePath { get; set; }

    }
}
