using MelvoZa.Document.DocInfo;
using System.Collections.Generic;

namespace MelvoZa.Document
{
    /// <summary>
    /// Settings, ProcessStrategy and ArchiveStrategy start as empty collections. InfoItems,
    /// FoldersInfo and FilesInfo start null, so readers must check them before use.
    /// CiphertextOutwardPolicy starts at 0, and the flags start false.
    /// </summary>
    public class IDocListInfo
    {
        /// <summary>
        /// 文件详细信息
        /// </summary>
        public List<DocInfoItem> InfoItems { get; set; }

        /// <summary>
        /// 文件夹结果集
        /// </summary>
        public List<Dictionary<string, object>> FoldersInfo { get; set; }

        /// <summary>
        /// 文件结果集
        /// </summary>
        public List<Dictionary<string, object>> FilesInfo { get; set; }

        /// <summary>
        /// settings
        /// </summary>
        public Dictionary<string, object> Settings { get; set; } = new Dictionary<string, object>();

        #region 网盘相关

        /// <summary>
        /// 退出时是否必须在线能打开
        /// </summary>
        public bool MustOnline { get; set; }

        /// <summary>
        /// 是否允许发送快传
        /// </summary>
        public bool EnabledOutSend { get; set; }

        #endregion 网盘相关

        /// <summary>
        /// 是否密级启用
        /// </summary>
        public bool SecurityEnable { get; set; }

        /// <summary>
        /// 是否归档库
        /// </summary>
        public bool IsArchive { get; set; }

        #region 密文相关信息

        /// <summary>
        /// 密文对外授权
        /// </summary>
        public int CiphertextOutwardPolicy { get; set; } = 0;

        #endregion 密文相关信息

        /// <summary>
        /// 流程策略列表，为空时表示当前库不支持流程
        /// </summary>
        public List<Dictionary<string, object>> ProcessStrategy { get; set; } = new List<Dictionary<string, object>>();

        /// <summary>
        /// 归档策略
        /// </summary>
        public Dictionary<string, object> ArchiveStrategy { get; set; } = new Dictionary<string, object>();
    }
}
