/*
 * Declares the service contract for storage rules, per-region file storage records, the file
 * entity records those records point to, and file agent authorisation data. Storage records are
 * addressed by file version id, usually paired with a region id. Entity records are addressed by a
 * string entity id and have setters for MD5, head MD5, size and storage path. All but the two file
 * agent calls return an int and hand their results back through out or ref parameters.
 */
using System;
using System.Collections.Generic;
using MelvoZa.FDFS;
using MelvoZa.FileAgent;
using MelvoZa.Document;

namespace MelvoZa.Services
{
    public interface IFDFSManagement : IBaseManagement
    {
        /// <summary>
        /// Rule writes take a token and the new rule's id comes back through storageRuleId, while
        /// the rule reads take no token.
        /// </summary>
        int CreateStorageRule(String token, PriroRo2StorageRule priroro2StorageRule, out int storageRuleId);
        int UpdateStorageRule(String token, PriroRo2StorageRule priroro2StorageRule);
        int DeleteStorageRule(String token, int storageRuleId);
        int GetStorageRuleById(int storageRuleId, out PriroRo2StorageRule priroro2StorageRule);
        int GetStorageRuleByStorageRuleType(StorageRuleType storageRuleType, out IList<PriroRo2StorageRule> storageRuleList);
        int GetAllStorageRule(out IList<PriroRo2StorageRule> storageRuleList);
        int CreateFileStorageInfo(PriroRo2FileStorageInfo priroro2FileStorage);
        /// <summary>
        /// 创建多个存储记录
        /// </summary>
        /// <returns>The file storage info.</returns>
        int CreateFileStorageInfo(IList<PriroRo2FileStorageInfo> priroro2FileStorageList);
        /// <summary>
        /// Takes the storage record by ref, unlike both CreateFileStorageInfo overloads, so the
        /// implementation may write values back into the caller's variable.
        /// </summary>
        int CreateFileStorageAndEntityInfo(ref PriroRo2FileStorageInfo priroro2FileStorage);
        int GetFileStorageInfo(int fileVerId, int regionId, out PriroRo2FileStorageInfo priroro2FileStorageInfo);
        int GetFirstFileStorageInfo(int fileVerId,out PriroRo2FileStorageInfo dmsFileStorageInfo);
        int GetFileStorageInfo(int fileVer, out IList<PriroRo2FileStorageInfo> priroro2FileStorageInfo);
        /// <summary>
        /// Paged read for a plan between two region ids, with rows returned as name-to-value
        /// dictionaries and isLast marking the final page. The _new variant below has an identical
        /// parameter list.
        /// </summary>
        int GetFileStorageByRegionId(int planId, int sRegionId, int tRegionId, int pageSize, int PageNumber, int eFileVerId, out bool isLast, out IList<Dictionary<string, object>> list);
        int GetFileStorageByRegionId_new(int planId, int sRegionId, int tRegionId, int pageSize, int PageNumber, int eFileVerId, out bool isLast, out IList<Dictionary<string, object>> list);
        /// <summary>
        /// Pages by a start offset and size plus last_file_verId, not by page number as the region
        /// query above does.
        /// </summary>
        int GetExpiryConvFileStorageInfo(int expiryDays, int start, int size, int last_file_verId, out IList<PriroRo2FileStorageInfo> priroRo2FileStorageInfos);
        int GetConversionFileStorageInfo(int fileVerId, int regionId,string fileName, out PriroRo2FileStorageInfo priroro2FileStorageInfo);
        int GetConversionFileStorageInfoByVerId(int fileVerId, int regionId, out IList<PriroRo2FileStorageInfo> priroro2FileStorageInfoList);
        int UpdateFileStorageInfoEntityId(int fileVerId, int regionId, string fileEntityId);
        int UpdateFileStorageInfoLastReadTime(int fileVerId, int regionId);
        /// <param name="convFileName">转换后产生的文件名称</param>
        int UpdateConvertFileStorageInfoLastReadTime(int fileVerId, int regionId, string convFileName);

        int DeleteFileEntityInfoByEntityId(string fileEntityId);
        int DeleteFileEntityInfoAndEntity(string token, List<string> fileEntityIdList);
        int GetFileEntityInfoByFileMd5AndAreaId(string fileMd5, int areaId,out List<PriroRo2FileEntityInfo> priroro2FileEntityInfoList);
        int IsExistsByHeadMd5AndAreaId(string headMd5, int areaId, out bool isExists);
        int UpdateFileEntityMd5(string fileEntityId, string fileMd5, bool finished);
        int SetFileHeadMd5(string fileEntityId, string fileHeadMd5);
        int GetFileEntityInfo(string fileEntityId, out PriroRo2FileEntityInfo fileEntityInfo);
        int UpdateFileEntityStoragePath(string fileEntityId, string storagePath);
        int UpdateFileEntityInfo(PriroRo2FileEntityInfo fileEntityInfo);
        int DeleteFileStorageInfo(int fileVerId, int regionId);
        int DeleteFileStorageInfo(int fileVerId);
        int UpdateFileEntitySize(string fileEntityId, long fileSize);
        int GetFileStorageInfoByMd5(int regionId, string fileMd5, out IList<PriroRo2FileStorageInfo> fileStorageInfos);
        int SetFileEntityInfoReferencedCount(PriroRo2FileEntityInfo entityInfo);

        // 修改存储位置
        int UpdateFileStorageRegionId(int fileVerId, int currentRegionId, int changeRegionId);

        /// <summary>
        /// 获取存储路径的引用数量
        /// </summary>
        int GetStoragePathReferencedCount(int storageId, string storagePath, out int count);
        /// <summary>
        /// Both file agent calls take the same parameter object and return FileAgentAuthData
        /// directly rather than an int.
        /// </summary>
        FileAgentAuthData GetFileAgentOperateData_FA(FileAgentOperateParameter parameter);
        FileAgentAuthData GetFileAgentOperateData(FileAgentOperateParameter parameter);
        int ClearExpireConv(int regionId, int fileVerId);
        
    }
}
