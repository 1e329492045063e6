/*
 * Groups the storage info, file version and directory id used for file agent authentication.
 */
namespace MelvoZa.FileAgent
{
  /// <summary>
   /// 文件代理认证需要的信息封装类
   /// </summary>
  public class FileAgentAuthData
  {
    public FDFS.PriroRo2FileStorageInfo FileStorageInfo { get; set; }

    public Document.IEDoc2FileVer FileVer { get; set; }

    public int DirId { get; set; }
  }
}
