using MelvoZa.FDFS;
using System;
using System.Collections.Generic;

namespace MelvoZa.RuleStorageService
{
    /// <summary>
    /// 下载文件返回文件列表类用来显示当前区域的文件列表
    /// </summary>
    [Serializable]
    public class ZipDownRuleStorageResult : RuleStorageResult
    {
        /// <summary>
        /// 下载文件列表
        /// </summary>
        public IList<PriroRo2FileStorageInfo> ZipPriroRo2FileStorageInfo { get; set; }
    }
}
