using System;

namespace MelvoZa.Document
{



    /// <summary>
    /// 提供用于常用目录路径返回值类属
    /// </summary>
    [Serializable]
    public class RencentFolderPath
    {
        /// <summary>
        /// ID（时间戳加层级）
        /// </summary>
        public string ID
        {
            get;
            set;
        }

        /// <summary>
        /// 目录名称
        /// </summary>
        public string FolderPathValue
        {
            get;
            set;
        }


        /// <summary>
        /// 目录路径
        /// </summary>
        public string FolderPathId
        {
            // Holds the path made of folder IDs, while FolderPathValue holds the matching path of
            // names.
            get;
            set;
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateTime
        {
            // Kept as a string rather than a DateTime, so comparisons on it are textual.
            get;
            set;
        }

        /// <summary>
        /// 用户ID
        /// </summary>
        public string CreatorId
        {
            get;
            set;
        }

    }
}
