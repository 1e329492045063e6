using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 文件修订版本
    /// </summary>
    [Serializable]
    public class IEDoc2FileVer
    {
        /// <summary>
        /// 文件修订版本ID
        /// </summary>
        public int File_VerId { get; set; }

        /// <summary>
        /// 文件ID
        /// </summary>
        public int File_Id { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public int File_VerNum { get; set; }

        /// <summary>
        /// 子版本号
        /// </summary>
        public int File_SubVerNum { get; set; }

        /// <summary>
        /// 文件所在存储文件夹标识
        /// </summary>
        public int Dir_Id { get; set; }

        /// <summary>
        /// 文件编码
        /// </summary>
        public string File_VerCode { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string File_Remark { get; set; }

        /// <summary>
        /// 本版本的大小
        /// </summary>
        public long File_Size { get; set; }

        /// <summary>
        /// 创建文件类型
        /// </summary>
        public int File_CreateType { set; get; }

        /// <summary>
        /// 更新文件类型
        /// </summary>
        public int File_UpdateType { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime File_CreateTime { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public int File_CreateOperator { get; set; }

        /// <summary>
        /// 版本文件名
        /// </summary>
        public string File_VerName { get; set; }

        /// <summary>
        /// 版本文件扩展名
        /// </summary>
        public string File_VerExtName { get; set; }

        /// <summary>
        /// 文件存储的物理地址
        /// </summary>
        public string FilePhyStorageName { set; get; }

        /// <summary>
        /// 版本创建类型
        /// </summary>
		public int FileVerCreateType { get; set; }

        /// <summary>
        /// 版本状态（1：可用；2：不可用；3：将要删除；）
        /// </summary>
		public int FileVerState { get; set; }

        /// <summary>
        /// 是否是新的存储结构
        /// </summary>
        public bool IsNewStorage
        {
            // Derived from FilePhyStorageName. null or "" gives false, and any other text gives
            // true, including a lone space, because IsNullOrEmpty does not trim.
            get
            {
                return !string.IsNullOrEmpty(FilePhyStorageName);
            }
            // The setter discards the assigned value, so deserializing this property has no
            // effect. Set FilePhyStorageName to change the result.
            set { }
        }
    }
}
