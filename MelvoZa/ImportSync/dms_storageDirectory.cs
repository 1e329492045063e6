using System;
using MelvoZa.Data.DataProviders;


namespace MelvoZa.ImportSync
{
    /// <summary>
    /// 存储目录信息
    /// </summary>
    public class dms_storageDirectory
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
        /// 路径
        /// </summary>
        public string DirPath { get; set; }
        /// <summary>
        /// 顺序
        /// </summary>
        public int DirSortOrder { get; set; }
        /// <summary>
        /// 最大空间
        /// </summary>
        public long DirMaxSize { get; set; }
        /// <summary>
        /// 已使用空间
        /// </summary>
        public long DirUsedSize { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime DirModifyTime { get; set; }
        /// <summary>
        /// 目录用户名
        /// </summary>
        public string DirUserName { get; set; }
        /// <summary>
        /// 目录密码
        /// </summary>
        public string DirUserPassword { get; set; }
        /// <summary>
        /// 目录类型
        /// </summary>
        public int DirType { get; set; }
        /// <summary>
        /// 端口
        /// </summary>
        public int DirPort { get; set; }
        /// <summary>
        /// 存储类型
        /// </summary>
        public int DirStorageType { get; set; }
    }
}
