using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// Per-user tallies of operations, one count per category. OperationTime is the time the
    /// scheduled statistics run took, not the time of any single operation, so rows from one run
    /// share it.
    /// </summary>
    public interface IEDoc2UserOptCount
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        int UserId { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        string UserName { get; set; }

        /// <summary>
        /// 登录次数
        /// </summary>
        int LoginCount { get; set; }

        /// <summary>
        /// 创建文件夹次数
        /// </summary>
        int CreateFolderCount { get; set; }

        /// <summary>
        /// 创建文件次数
        /// </summary>
        int CreateFileCount { get; set; }
        

        /// <summary>
        /// 更新文件次数
        /// </summary>
        int UpdateFileCount { get; set; }

        /// <summary>
        /// 预览文件次数
        /// </summary>
        int PreviewFileCount { get; set; }

        /// <summary>
        /// 下载文件次数
        /// </summary>
        int DownloadFileCount { get; set; }

        /// <summary>
        /// 评论文件次数
        /// </summary>
        int CommentFileCount { get; set; }

        /// <summary>
        /// 其他操作次数
        /// </summary>
        int OtherOperationCount { get; set; }

        /// <summary>
        /// 登录账号名称
        /// </summary>
        string LoginName { get; set; }

		/// <summary>
		/// 共享操作,共享、社会化分享、管理端共享
		/// </summary>
		int SharedCount { get; set; }

		/// <summary>
		/// 外发操作,文件校稿流程中的文件分享、文件夹订阅中的文件分享
		/// </summary>
		int OutgoingCount { get; set; }

		/// <summary>
		/// 收藏操作,收藏、文件夹导航、知识脉络
		/// </summary>
		int CollectCount { get; set; }

		/// <summary>
		/// 订阅操作,虚拟盘订阅
		/// </summary>
		int SubscriptionCount { get; set; }

        /// <summary>
        /// 搜索次数，记录用户的搜索操作
        /// </summary>
        int SearchCount { get; set; }

        /// <summary>
        /// 操作时间，定时统计结果时使用的当前时间
        /// </summary>
        DateTime OperationTime { get; set; }
    };
}
