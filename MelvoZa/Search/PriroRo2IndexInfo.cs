using System;

namespace MelvoZa.Search
{
    /// <summary>
    /// 索引时间分区
    /// </summary>
    [Serializable]
    public class PriroRo2IndexInfo
    {
        /// <summary>
        /// 文档类型 0.文件  1.附件
        /// </summary>
        public int ObjectType;
        /// <summary>
        /// 文档标识
        /// </summary>
        public int ObjectId;
        /// <summary>
        /// -1删除索引，0需要更新索引 1索引发布成功
        /// </summary>
        public int IndexState;
        /// <summary>
        /// 索引时间
        /// </summary>
        public DateTime IndexDateTime;
        /// <summary>
        /// 正在使用的core（用于文件更新后做快速索引标识）
        /// </summary>
        public string IndexStorename;
        /// <summary>
        /// 正在使用的站点(用于文件更新后做快速索引标识)
        /// </summary>
        public int IndexSite;
        /// <summary>
        /// 未发布成功的次数
        /// </summary>
        public int IndexCount;
    }
}
