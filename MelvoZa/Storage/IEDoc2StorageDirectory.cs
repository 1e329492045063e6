using System;

namespace MelvoZa.Storage
{
    /// <summary>
    /// 存储目录
    /// </summary>
    public class IEDoc2StorageDirectory
    {
        /// <summary>
        /// 目录Id
        /// </summary>
        public int DirId { get; set; }
        /// <summary>
        /// 逻辑区域Id
        /// </summary>
        public int AreaId { get; set; }
        /// <summary>
        /// 存储器Id
        /// </summary>
        public int ServerId { get; set; }
        /// <summary>
        /// 目录路径
        /// </summary>
        public string DirPath { get; set; }
        /// <summary>
        /// 目录顺序
        /// </summary>
        public int DirSortOrder { get; set; }
        /// <summary>
        /// 已使用空间
        /// </summary>
        public long DirUsedSize { get; set; }
        /// <summary>
        /// 最大空间
        /// </summary>
        public long DirMaxSize { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime DirModifyTime { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string DirUserName { get; set; }
        /// <summary>
        /// 用户密码
        /// </summary>
        public string DirUserPwd { get; set; }
        /// <summary>
        /// Carries the storage type of the directory, as stored with it.
        /// </summary>
        public int DirStorageType { get; set; }
    }
}
