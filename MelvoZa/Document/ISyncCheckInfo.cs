using System.Collections.Generic;

namespace MelvoZa.Document
{
    /// <summary>
    /// 同步前用于校验文档的实体
    /// </summary>
    public interface ISyncCheckInfo
    {
        /// <summary>
        /// 文档Id
        /// </summary>
        int InfoId { get; set; }

        /// <summary>
        /// 文档名
        /// </summary>
        string InfoName { get; set; }

        /// <summary>
        /// 文档类型
        /// </summary>
        int InfoType { get; set; }

        /// <summary>
        /// 父Id
        /// </summary>
        int InfoParentId { get; set; }

        /// <summary>
        /// 文件版本Id
        /// </summary>
        int VerId { get; set; }

        /// <summary>
        /// 当前文件版本Id
        /// </summary>
        int CurVerId { get; set; }

        /// <summary>
        /// 文档特征码
        /// </summary>
        string InfoFeature { get; set; }

        /// <summary>
        /// 文档操作权限
        /// </summary>
        int PermData { get; set; }

        /// <summary>
        /// 文档相对地址
        /// </summary>
        string InfoPath { get; set; }

        /// <summary>
        /// 创建者
        /// </summary>
        int CreateOperator { get; set; }

        /// <summary>
        /// 自定义操作地址
        /// </summary>
        string CustomOperationUrl { get; set; }

        /// <summary>
        /// 要同步文件的文件版本特征码
        /// </summary>
        List<string> FileVersionFeatures { get; set; }
    }
}
