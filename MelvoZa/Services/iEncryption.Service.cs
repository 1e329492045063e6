/*
 * Declares the contract for encryption head records, addressed by encryptId or by file version id,
 * plus two calls that return strings. Batch reads return up to topNum heads matching a file state,
 * an encryption state and a region.
 */
using System.Collections.Generic;
using MelvoZa.Encryption;

namespace MelvoZa.Services
{
    public interface IEncryptionManagement : IBaseManagement
    {
        /// <summary>
        /// 添加加密头
        /// </summary>
        int Add(PriroRo2Encryption encryptionDataEntity);
        /// <summary>
        /// 更新加密头
        /// </summary>
        int  Update(PriroRo2Encryption encryptionDataEntity);
        /// <summary>
        /// 删除加密头
        /// </summary>
        int RemoveByEncryptId(int encryptId);
        /// <summary>
        /// 根据加密头id得到加密头
        /// </summary>
        int GetByEncryptId(int encryptId, out PriroRo2Encryption encryptionDataEntity);
        /// <summary>
        /// 根据文件版本id得到加密头
        /// </summary>
        int SelectByFileVerId(int fileVerId, out PriroRo2Encryption encryptionDataEntity);
        /// <summary>
        /// 根据文件状态和加密状态得到指定数量加密头
        /// </summary>
        int GetEncryptByFileStateAndEncryptState(int topNum, int filestate,int encryptstate,int regionid, out List<PriroRo2Encryption> encryptionDataEntityList);
       
        /// <summary>
        /// 得到dse密钥
        /// </summary>
        string GetDseSecKey();
        string VtInit();
        /// <summary>
        /// Derives encryptHeadSize and isEncryptFile from the cipher flag, file state and size;
        /// isDownLoad defaults to false.
        /// </summary>
        int GetCurrentEncryptHeadSizeByFileInfo(bool fileCipherText, int fileState, long filezie, out int encryptHeadSize, out bool isEncryptFile,bool isDownLoad = false);
    }
}
