namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 用户扩展信息
    /// </summary>
    [System.Serializable]
    public class UserExtensionInfo
    {
        /// <summary>
        /// 打开帮助窗口的状态
        /// </summary>
        public bool HelpWindowOpened { get; set; }

        /// <summary>
        /// 文档视图模式，1-视图模式,2-目录模式
        /// </summary>
        public int DocViewModel { get; set; }

        /// <summary>
        /// 默认收藏夹ID
        /// </summary>
        public int FavoriteId { get; set; }

        /// <summary>
        /// 用户绑定的文件空间的最大限制
        /// </summary>
        public long FolderMaxSize { get; set; }

        /// <summary>
        /// 用户绑定的文件空间的已使用值
        /// </summary>
        public long FolderSize { get; set; }

        /// <summary>
        /// 用户绑定的个人文件柜ID
        /// </summary>
        public int TopPersonalFolderId { get; set; }

        /// <summary>
        /// 用户绑定的文件空间的最大限制（个人文件柜）
        /// </summary>
        public long TopPersonalMaxFolderSize { get; set; }

        /// <summary>
        /// 启用个人文件柜
        /// </summary>
        public bool EnablePersonFolder { get; set; }

        /// <summary>
        /// 储存设备加密版本 true：涉密 false：非密
        /// </summary>
        public bool SecurityAccount { get; set; }
    }
}
