namespace MelvoZa.Data.DataEntities;

using System;

/// <summary>
/// 文档同步数据实体
/// </summary>
[Serializable]
public class DmsFileSyncDataEntity : ICloneable
{
    #region 公共变量

    /// <summary>
    /// 实例ID
    /// 非空，主键
    /// </summary>
    protected int _syncId;

    /// <summary>
    /// 文件ID
    /// </summary>
    protected int _fileId;

    /// <summary>
    /// 文件夹ID
    /// </summary>
    protected int _folderId;

    /// <summary>
    /// 文件版本ID
    /// </summary>
    protected int _fileVerId;

    /// <summary>
    /// 文件路径
    /// </summary>
    protected string _filePath;

    /// <summary>
    /// 区域ID
    /// </summary>
    protected int _regionId;

    /// <summary>
    /// 同步状态
    /// </summary>
    protected int _syncStatus;

    /// <summary>
    /// 同步创建时间
    /// </summary>
    protected DateTime _syncCreatetime;

    /// <summary>
    /// 同步修改时间
    /// </summary>
    protected DateTime _syncModifytime;

    /// <summary>
    /// 文件夹路径
    /// </summary>
    protected string _folderPath;

    /// <summary>
    /// 文件名
    /// </summary>
    protected string _fileName;

    /// <summary>
    /// 文件夹名
    /// </summary>
    protected string _folderName;

    /// <summary>
    /// 同步备注
    /// </summary>
    protected string _syncRemark;

    /// <summary>
    /// 版本号
    /// </summary>
    protected int _fileVerNum;
        #endregion //公共变量

    #region 属性

    /// <summary>
    /// 实例ID
    /// 非空，主键
    /// </summary>
    public int SyncId
    {
        // Every field is a plain value with no validation, so a new instance starts with 0 ids and
        // null strings.
        get { return _syncId; }
        set { _syncId = value; }
    }

    /// <summary>
    /// 文件ID
    /// </summary>
    public int FileId
    {
        // FileId, FolderId and FileVerId are stored separately and never cross-checked, so they
        // can point at rows that do not match.
        get { return _fileId; }
        set { _fileId = value; }
    }

    /// <summary>
    /// 文件夹ID
    /// </summary>
    public int FolderId
    {
        get { return _folderId; }
        set { _folderId = value; }
    }

    /// <summary>
    /// 文件版本ID
    /// </summary>
    public int FileVerId
    {
        get { return _fileVerId; }
        set { _fileVerId = value; }
    }

    /// <summary>
    /// 文件路径
    /// </summary>
    public string FilePath
    {
        // FilePath, FolderPath, FileName and FolderName are separate fields; nothing here keeps
        // the path in line with the names.
        get { return _filePath; }
        set { _filePath = value; }
    }

    /// <summary>
    /// 区域ID
    /// </summary>
    public int RegionId
    {
        get { return _regionId; }
        set { _regionId = value; }
    }

    /// <summary>
    /// 同步状态
    /// </summary>
    public int SyncStatus
    {
        // SyncStatus accepts any int, with no range check here.
        get { return _syncStatus; }
        set { _syncStatus = value; }
    }

    /// <summary>
    /// 同步创建时间
    /// </summary>
    public DateTime SyncCreatetime
    {
        // SyncCreatetime and SyncModifytime start as DateTime.MinValue until they are set.
        get { return _syncCreatetime; }
        set { _syncCreatetime = value; }
    }

    /// <summary>
    /// 同步修改时间
    /// </summary>
    public DateTime SyncModifytime
    {
        get { return _syncModifytime; }
        set { _syncModifytime = value; }
    }

    /// <summary>
    /// 文件夹路径
    /// </summary>
    public string FolderPath
    {
        get { return _folderPath; }
        set { _folderPath = value; }
    }

    /// <summary>
    /// 文件名
    /// </summary>
    public string FileName
    {
        get { return _fileName; }
        set { _fileName = value; }
    }

    /// <summary>
    /// 文件夹名
    /// </summary>
    public string FolderName
    {
        get { return _folderName; }
        set { _folderName = value; }
    }

    /// <summary>
    /// 同步备注
    /// </summary>
    public string SyncRemark
    {
        get { return _syncRemark; }
        set { _syncRemark = value; }
    }

    /// <summary>
    /// 版本号
    /// </summary>
    public int FileVerNum
    {
        // FileVerNum holds the version number next to FileVerId; the two are not checked against
        // each other.
        get { return _fileVerNum; }
        set { _fileVerNum = value; }
    }

    #endregion //属性

    #region 方法

    #region 获得对象的副本

    /// <summary>
    /// 获得对象的副本
    /// </summary>
    /// <returns>该对象的副本</returns>
    public object Clone()
    {
        // MemberwiseClone copies value and string fields only, so the clone can be edited freely
        // without changing the source.
        return this.MemberwiseClone();
    }

    #endregion //获得对象的副本

    #endregion //方法

}
