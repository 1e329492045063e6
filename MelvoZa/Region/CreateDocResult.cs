/*
 * Result object returned after the interface layer creates a file. It carries region identity and
 * URL, operator and token, folder, file and version ids, storage details, and flags for
 * impersonation, update and check-out. It holds no logic: each value is whatever the producer
 * assigned, and unset numeric ids stay 0.
 */
using System;

namespace MelvoZa.Region
{
    /// <summary>
    /// 调用接口层创建文件的返回对象
    /// </summary>
    public class CreateDocResult
    {
        /// <summary>
        /// 返回的数据逻辑ID
        /// </summary>
        public int RegionId { get; set; }

        /// <summary>
        /// 逻辑区域（软件客户端即企业或者个人）标识，如IP，域名，MAC
        /// </summary>
        public RegionTypes RegionType { get; set; }

        /// <summary>
        /// 站点URL
        /// </summary>
        public string RegionUrl { get; set; }

        public int OperatorId { get; set; }

        public string Token { get; set; }

        public int ParentFolderId { get; set; }

        public int FileId { get; set; }

        public string FileName { get; set; }

        public string FileRemark { get; set; }

        public int FileVerId { get; set; }

        public string RegionHash { get; set; }

        public int MasterFileId { get; set; }

        public long FileSize { get; set; }

        public string Code { get; set; }

        /// <summary>
        /// 是否模拟身份
        /// </summary>
        public bool Impersonating { get; set; }

        public bool IsUpdate { get; set; }

        public string Strategy { get; set; }

        public string FileEntityId { get; set; }

        public string StoragePath { get; set; }

        public bool IsIntranet { get; set; }

        public StoragePlatform StoragePlatform { get; set; }

        /// <summary>
        /// Nullable, so a missing modification date stays distinct from DateTime.MinValue.
        /// </summary>
        public DateTime? LastModifiedDate { get; set; }

        public int StorageId { get; set; }

        /// <summary>
        /// 是否是检出的文件版本
        /// </summary>
        public bool IsCheckOut { get; set; }

        /// <summary>
        /// 文件版本号
        /// </summary>
        public int SourceFileVerId { get; set; }

    }
}
