using System;
using System.Collections.Generic;

namespace MelvoZa.Document
{
    /// <summary>
    /// DateTime fields default to DateTime.MinValue when not loaded, while the effective and
    /// expiration times are nullable so "not set" stays distinct. IndexState starts at 1 and is
    /// virtual, so a derived type may override it.
    /// </summary>
    [Serializable]
    public class IEDoc2File
    {
        /// <summary>
        /// 文件ID
        /// </summary>
        public int FileId { get; set; }

        /// <summary>
        /// 父文件夹ID
        /// </summary>
        public int ParentFolderId { get; set; }

        #region 文件属性

        /// <summary>
        /// 版本号
        /// </summary>
        public string FileCurVerNumStr { get; set; }

        /// <summary>
        /// 当前版本大小
        /// </summary>
        public long FileCurSize { get; set; }

        /// <summary>
        /// 版本编码
        /// </summary>
        public string FileCurCode { get; set; }

        /// <summary>
        /// 版本备注
        /// </summary>
        public string FileCurRemark { get; set; }

        /// <summary>
        /// The FileLast* fields parallel the FileCur* fields above, and nothing here keeps the two
        /// sets in step.
        /// </summary>
        public string FileLastVerNumStr { get; set; }

        /// <summary>
        /// Sizes are long, so files larger than int's limit of 2,147,483,647 bytes fit.
        /// </summary>
        public long FileLastSize { get; set; }

        public string FileLastCode { get; set; }

        public int FileLastVerId { get; set; }

        public string FileLastRemark { get; set; }

        /// <summary>
        /// 文件GUID
        /// </summary>
        public string FileGuid { get; set; }

        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// The extension is kept apart from FileName, and nothing here derives one from the other,
        /// so a rename has to update both.
        /// </summary>
        public string FileExtName { get; set; }

        public string FileLastVerExtName { get; set; }

        public string FileLastVerName { get; set; }

        public string FileContentType { get; set; }

        /// <summary>
        /// 文件描述
        /// </summary>
        public string FileRemark { get; set; }

        /// <summary>
        /// 文件当前版本ID
        /// </summary>
        public int FileCurVerId { get; set; }

        /// <summary>
        /// Object表路径（相对路径）
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// 文件占用物理磁盘空间
        /// </summary>
        public long FileTotalSize { get; set; }

        /// <summary>
        /// 密级ID
        /// </summary>
        public int SecurityLevelId { get; set; }

        /// <summary>
        /// 密级名称
        /// </summary>
        public string SecurityLevelName { get; set; }

        /// <summary>
        /// 密级级别
        /// </summary>
        public int SecurityLevelDegree { get; set; }

        /// <summary>
        /// 文件状态
        /// </summary>
        public int FileState { get; set; }

        /// <summary>
        /// 当前操作用户ID
        /// </summary>
        public int FileCurrentOperatorId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime FileCreateTime { get; set; }

        /// <summary>
        /// Operator fields hold user ids. The matching *OperatorName properties further down are
        /// filled separately and are not looked up from these ids.
        /// </summary>
        public int FileCreateOperator { get; set; }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime FileModifyTime { get; set; }

        public int FileModifyOperator { get; set; }

        /// <summary>
        /// 创建类型
        /// </summary>
        public int FileCreateType { get; set; }

        /// <summary>
        /// 归档时间
        /// </summary>
        public DateTime FileArchiveTime { get; set; }

        public int FileArchiveOperator { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// 是否孤立状态
        /// </summary>
        public bool IsIsolated { get; set; }

        /// <summary>
        /// This is not nullable, so a file that was never deleted reads DateTime.MinValue unless
        /// the loader sets it. Test IsDeleted rather than the time.
        /// </summary>
        public DateTime FileDeleteTime { get; set; }

        public int FileDeleteOperator { get; set; }

        public bool FileIsCascadeDelete { get; set; }

        /// <summary>
        /// 是否是密文
        /// </summary>
        public bool FileCipherText { get; set; }

        public string RelativePath { get; set; }

        public string IncId { get; set; }

        /// <summary>
        /// 生效时间
        /// </summary>
        public DateTime? FileEffectiveTime { get; set; } = null;

        /// <summary>
        /// 过期时间
        /// </summary>
        public DateTime? FileExpirationTime { get; set; } = null;

        /// <summary>
        /// 扩展信息值
        /// </summary>
        public Dictionary<string, object> ExtInfo { get; set; }

        /// <summary>
        /// 文件类型
        /// </summary>
        public int FileType { get; set; }

        /// <summary>
        /// 所属文件夹的畅传分享脱机规则（ 0：仅限本机  1:审批即可  2：完全脱机）
        /// </summary>
        public int FileOfflinePermission { get; set; }

        /// <summary>
        /// 文件归档到历史记录表时间
        /// </summary>
        public DateTime FilePurgeTime { get; set; }

        /// <summary>
        /// Like FilePurgeTime, this is left at its default until a purge fills it.
        /// </summary>
        public int FilePurgeOperator { get; set; }

        /// <summary>
        /// 实例Id
        /// </summary>
        public int InstanceId { get; set; }

        /// <summary>
        /// 文件拥有者id
        /// </summary>
        public int FileOwnerId { get; set; }

        /// <summary>
        /// 当前用户对该文件的权限
        /// </summary>
        public int currentUserPerm { get; set; }

        /// <summary>
        /// FAST索引状态 0：无效  1：待创建  2：创建中  3：删除中 4： 创建完成  5： 失败
        /// </summary>
        public virtual int IndexState { get; set; } = 1;

        public string FileContent { get; set; }
        /// <summary>
        /// TAG
        /// </summary>
        public string FileTag { get; set; }
        /// <summary>
        /// FileCreateOperatorName
        /// </summary>
        public string FileCreateOperatorName { get; set; }
        /// <summary>
        /// FileModifyOperatorName
        /// </summary>
        public string FileModifyOperatorName { get; set; }
        /// <summary>
        /// FileCurrentOperatorName
        /// </summary>
        public string FileCurrentOperatorName { get; set; }
        /// <summary>
        /// FileDeleteOperatorName
        /// </summary>
        public string FileDeleteOperatorName { get; set; }
        /// <summary>
        /// FilePurgeOperatorName
        /// </summary>
        public string FilePurgeOperatorName { get; set; }
        /// <summary>
        /// 加密文件大小
        /// </summary>
        public long EncryptFileSize { get; set; }
        /// <summary>
        /// 根目录Id
        /// </summary>
        public int FileRootFoldeId { get; set; }
        /// <summary>
        /// 文件是否开启版本备份机制
        /// </summary>
        public int FileFuseBackup { get; set; }
        /// <summary>
        /// 内容扫描结果，0：无病毒；1：有病毒；2：待扫描；3：信任；5：跳过扫描；99：扫描失败
        /// </summary>
        public int FileSecurityscan { get; set; }

        #endregion 文件属性
    }
}
