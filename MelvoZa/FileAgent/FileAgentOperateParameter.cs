using System;

namespace MelvoZa.FileAgent
{
  /// <summary>
  /// 文件代理操作实作参数
  /// </summary>
  [Serializable]
  public class FileAgentOperateParameter
  {
    /// <summary>
    /// This is a plain settable parameter bag. None of the FAInput checks, such as the non-zero
    /// StorageId, apply here.
    /// </summary>
    public StoragePlatform StoragePlatform { get; set; }
    /// <summary>
    /// 文件版本编号
    /// </summary>
    public int FileVerId { get; set; }

    /// <summary>
    /// 逻辑区域编号
    /// </summary>
    public int RegionId { get; set; }

    public string FileName { get; set; }


    public FDFS.FileStorageType FileStorageType { get; set; }
    /// <summary>
    /// 是否写入
    /// </summary>
    public bool IsWrite { get; set; }

    /// <summary>
    ///    文件大小
    /// </summary>
    public long FileSize { get; set; }

    /// <summary>
    ///  文件md5值
    /// </summary>
    public string FileMd5 { get; set; }

    /// <summary>
    ///   文件头md5值
    /// </summary>
    public string HeadMd5 { get; set; }

    /// <summary>
    /// 文件存储位置
    /// </summary>
    public int StorageId { get; set; }
  }
}
