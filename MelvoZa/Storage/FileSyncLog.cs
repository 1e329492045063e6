/*
 * Log entry for syncing a file version to content search. It names the file, version number,
 * folder and region, and records when the sync ran, its status code and a remark. Each property is
 * a plain get/set over its own private field, with no validation or conversion, so any value the
 * caller assigns is stored as it is.
 */
using System;

namespace MelvoZa.Storage
{
    /// <summary>
    /// 文件同步日志(内容检索)
    /// </summary>
    [Serializable]
    public class FileSyncLog
    {
        private int _syncId;
        private int _fileId;
        private string _fileName;
        private int _fileVerNum;
        private int _folderId;
        private string _folderName;
        /// <summary>
        /// RegionId and RegionName are stored separately, and nothing here keeps them consistent
        /// with each other.
        /// </summary>
        private int _regionId;
        private string _regionName;
        /// <summary>
        /// If never assigned it stays DateTime.MinValue, the default for DateTime.
        /// </summary>
        private DateTime _syncTime;
        /// <summary>
        /// Kept as a plain int, and this class does not define what each value means.
        /// </summary>
        private int _syncStatus;
        /// <summary>
        /// Null until assigned; nothing here substitutes an empty string.
        /// </summary>
        private string _syncRemark;
        /// <summary>
        /// 同步Id
        /// </summary>
        public int SyncId
        {
            get { return _syncId; }
            set { _syncId = value; }
        }

        /// <summary>
        /// 文件Id
        /// </summary>
        public int FileId
        {
            get { return _fileId; }
            set { _fileId = value; }
        }
        /// <summary>
        /// 文件名(含类型)
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }
        /// <summary>
        /// 版本号
        /// </summary>
        public int FileVerNum
        {
            get { return _fileVerNum; }
            set { _fileVerNum = value; }
        }
        /// <summary>
        /// 目录Id
        /// </summary>
        public int FolderId
        {
            get { return _folderId; }
            set { _folderId = value; }
        }
        /// <summary>
        /// 目录名称
        /// </summary>
        public string FolderName
        {
            get { return _folderName; }
            set { _folderName = value; }
        }
        /// <summary>
        /// 逻辑区域Id
        /// </summary>
        public int RegionId
        {
            get { return _regionId; }
            set { _regionId = value; }
        }
        /// <summary>
        /// 逻辑区域名称
        /// </summary>
        public string RegionName
        {
            get { return _regionName; }
            set { _regionName = value; }
        }
        /// <summary>
        /// 同步时间
        /// </summary>
        public DateTime SyncTime
        {
            get { return _syncTime; }
            set { _syncTime = value; }
        }
        /// <summary>
        /// 同步状态
        /// </summary>
        public int SyncStatus
        {
            get { return _syncStatus; }
            set { _syncStatus = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string SyncRemark
        {
            get { return _syncRemark; }
            set { _syncRemark = value; }
        }

    }
}
