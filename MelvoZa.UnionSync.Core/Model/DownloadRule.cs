/*
 * Holds a call's result code and message together with the region to download from: its id, type,
 * hash and URL. All members are plain auto-properties with no checks, so callers must interpret
 * nResult and the region fields themselves.
 */
namespace MelvoZa.UnionSync.Core.Model
{
    public class DownloadRule
    {
        /// <summary>
        /// 调用结果
        /// </summary>
        public int nResult
        {
            get;
            set;
        }

        /// <summary>
        /// 提示信息
        /// </summary>
        public string msg
        {
            get;
            set;
        }

        #region IDownloadRule 成员

        /// <summary>
        /// 指定了下载使用的区域
        /// </summary>
        public int RegionId
        {
            get;
            set;
        }

        /// <summary>
        /// 指定了下载使用的区域类型
        /// </summary>
        public MelvoZa.Region.RegionTypes RegionType
        {
            get;
            set;
        }

        public string RegionHash
        {
            get;
            set;
        }

        /// <summary>
        /// 推荐下载的缓存
        /// </summary>
        public string RegionUrl
        {
            get;
            set;
        }
        #endregion

    }
}
