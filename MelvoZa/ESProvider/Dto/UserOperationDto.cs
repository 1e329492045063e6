using System;

namespace MelvoZa.ESProvider.Dto
{
    /// <summary>
    /// 用户操作统计Dto
    /// </summary>
    public class UserOperationDto
    {
        /// <summary>
        /// 根据用户Id分组
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 登录次数
        /// </summary>
        public int LoginCount { get; set; }

        /// <summary>
        /// 新建文件夹数
        /// </summary>
        public int CreateFolderCount { get; set; }

        /// <summary>
        /// 新建文件数
        /// </summary>
        public int CreateFileCount { get; set; }

        /// <summary>
        /// 修改文件数
        /// </summary>
        public int UpdateFileCount { get; set; }

        /// <summary>
        /// 预览文件数
        /// </summary>
        public int PreviewFileCount { get; set; }

        /// <summary>
        /// 下载文件数
        /// </summary>
        public int DownloadFileCount { get; set; }

        /// <summary>
        /// 评论文件数
        /// </summary>
        public int CommentFileCount { get; set; }

        /// <summary>
        /// 其他操作次数
        /// </summary>
        public int OtherOperationCount { get; set; }

        /// <summary>
        /// 登录名
        /// </summary>
        public string LoginName { get; set; }

        /// <summary>
        /// 关注次数
        /// </summary>
        public int SubscriptionCount { get; set; }

        /// <summary>
        /// 分享次数
        /// </summary>
        public int SharedCount { get; set; }

        /// <summary>
        /// 转发文件数
        /// </summary>
        public int OutgoingCount { get; set; }

        /// <summary>
        ///  收藏次数
        /// </summary>
        public int CollectCount { get; set; }

        /// <summary>
        /// 搜索文件数
        /// </summary>
        public int SearchCount { get; set; }

        /// <summary>
        /// 当前时间
        /// </summary>
        public DateTime OperationTime { get; set; }
    }
}
