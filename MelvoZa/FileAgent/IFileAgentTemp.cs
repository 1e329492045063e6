/*
 * Declares the contract for a file agent that copies, deletes, opens, measures, hashes and
 * extracts text from stored files, addressed either by an FAInput or by a storage id with a key.
 * Most operations return a FileAgentResult, while the stream and existence calls return the Stream
 * or bool directly.
 */
using MelvoZa;
using MelvoZa.Region;
using MelvoZa.Services;
using System.IO;
using System.Threading.Tasks;

namespace MelvoZa.FileAgent
{
  public interface IFileAgentTemp : MelvoZa.Services.IBaseManagement
  {
    Task<FileAgentResult> CopyFileAsync(FAInput faInput);
    Task<FileAgentResult> DeleteFileAsync(FAInput faInput);
    Task<FileAgentResult> DeleteFileAsync(FAInput faInput, string storagePath);
    Task<Stream> OpenReadAsync(FAInput faInput);
    Task<Stream> OpenWriteAsync(FAInput faInput);
    Task<FileAgentResult> GetFileLengthAsync(FAInput faInput);

    /// <summary>获取物理文件信息（当使用模糊增量替换时，虚拟文件和物理文件不一样）</summary>
    Task<FileAgentResult> GetRealFileInfoAsync(FAInput faInput);
    Task<FileAgentResult> ExtractTextAsync(FAInput faInput);
    Task<FileAgentResult> GetMd5CodeAsync(FAInput faInput);
    Task<FileAgentResult> GetHeadMd5CodeAsync(FAInput faInput);
    Task<FileAgentResult> FileExistsAsync(FAInput fAInput, string storagePath);
    Stream OpenWriteLocalFile(string path);

    /// <summary>
    /// Takes separate inputs for the source to read and the target to write, plus the upload id,
    /// the diff file's path and the MD5 expected for the target file.
    /// </summary>
    Task<FileAgentResult> DiffUpdateDecoderAsync(FAInput sourceReadInput, FAInput targetWriteInput, string uploadId, string diffUpdateFilePath,string targetFileMd5);

    /// <summary>打开文件的读取流</summary>
    Task<Stream> OpenReadAsync(int storageId, string key);
    /// <summary>打开文件的写入流</summary>
    Task<Stream> OpenWriteAsync(int storageId, string key, long size);
    /// <summary>删除文件的数据</summary>
    Task DeleteFileAsync(int storageId, string key);
   
   
    /// <summary>判断文件是否存在</summary>
    Task<bool> ExistsFileAsync(int storageId, string key);

    Task<RegionStorageInfo> GetStorageInfo(int storageId);
    Task<bool> Mount(int storageId);
  }
}
