using System;

namespace MelvoZa.Downloader.Model
{
    /// <summary>
    /// 下载文件夹信息类
    /// </summary>
    [Serializable]
    public class DownloadFolderInfo
    {
        /// <summary>
        /// 文件夹ID
        /// </summary>
        public int FolderId
        {
            // One folder in a folder download; Path is the folder's location on the server.
            get; set;
        }

        /// <summary>
        /// 文件夹名
        /// </summary>
        public string FolderName
        {
            get; set;
        }

        /// <summary>
        /// 文件夹在服务器上的路径
        /// </summary>
        public string Path
        {
            get; set;
        }

    }
}
