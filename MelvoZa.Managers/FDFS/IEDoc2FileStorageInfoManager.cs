/*
 * Declares storage of file storage records, found by file version id, region id and storage type.
 * A separate set of conversion members also keys on a file name. Update takes the previous region
 * id, so that, per its remarks, old-region statistics can be adjusted. Region queries take a
 * source and a target region id and page through the results.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.FDFS
{
    public interface IEDoc2FileStorageInfoManager
    {
        int Create(DmsFileStorageInfoDataEntity fileStorageDataEntity);

        /// <summary>
        /// Conversion lookups add fileName to the key, and GetConversionFileStorageInfoByVerId
        /// returns a list, so one version can have several conversion records.
        /// </summary>
        int GetConversionFileStorageInfo(int fileVerId, int fileStorageType, string fileName, out DmsFileStorageInfoDataEntity fileStorageDataEntity);

        /// <summary>
        /// 获取文件存储数据
        /// </summary>
        /// <param name="fileVerId">文件ID</param>
        /// <param name="regionId">地区ID</param>
        /// <param name="fileStorageType">存储类型</param>
        /// <param name="fileStorageDataEntity">文件存储数据实体</param>
        /// <returns></returns>
        int GetFileStorageInfo(int fileVerId, int regionId, int fileStorageType, out DmsFileStorageInfoDataEntity fileStorageDataEntity);

        /// <summary>
        /// 更新文件存储数据
        /// </summary>
        /// <param name="fileStorageDataEntity">文件存储数据实体</param>
        /// <returns></returns>
        /// <remarks>需要配合更新文件实体存储区域信息，用于更新旧区域统计信息，重新统计新区域</remarks>
        int Update(DmsFileStorageInfoDataEntity fileStorageDataEntity, int oldRegionId);

        /// <summary>
        /// Removes by the same three-part key that GetFileStorageInfo reads.
        /// </summary>
        int Remove(int fileVerId, int regionId, int fileStorageType);

        int RemoveConversionFileStorageInfo(int fileVerId, int regionId, int fileStorageType, string fileName);

        /// <summary>
        /// The entity id is a string, matching the file entity manager's key.
        /// </summary>
        int GetByFileEntityId(string entityId, out List<DmsFileStorageInfoDataEntity> fileStorageInfoList);

        /// <summary>
        /// Returns an IList of every record that matches the MD5 within the area.
        /// </summary>
        int GetFileStorageInfoByMd5(string fileMd5, int areaId, out IList<DmsFileStorageInfoDataEntity> fileStorageInfoList);

        int GetConversionFileStorageInfoByVerId(int fileVerId, out List<DmsFileStorageInfoDataEntity> fileStorageInfoList);

        /// <summary>
        /// Takes only the version id, with no region or storage type.
        /// </summary>
        int GetFirstFileStorageInfo(int fileVerId, out DmsFileStorageInfoDataEntity fileStorageDataEntity);

        int GetFileStorageInfoByFileVerId(int fileVerId, out IList<DmsFileStorageInfoDataEntity> fileStorageDataList);

        /// <summary>
        /// Paged form that also returns totalCount.
        /// </summary>
        int GetFileStorageByRegionId(int sRegionId, int tRegionId, int pageNumber, int pageSize, int eFileVerId, out int totalCount, out List<DmsFileStorageInfoDataEntity> list);
        /// <summary>
        /// The same query without totalCount.
        /// </summary>
        int GetFileStorageByRegionId(int sRegionId, int tRegionId, int pageNumber, int pageSize, int eFileVerId, out List<DmsFileStorageInfoDataEntity> list);

        /// <summary>
        /// Adds planId to the region-to-region paging.
        /// </summary>
        int GetFileStorageByRegionId_new(int planId, int sRegionId, int tRegionId, int pageNumber, int pageSize, int eFileVerId, out List<DmsFileStorageInfoDataEntity> list);

        /// <summary>
        /// Takes the same parameters as GetFileStorageByRegionId_new.
        /// </summary>
        int GetFileStorageUploadingByRegionId(int planId, int sRegionId, int tRegionId, int pageNumber, int pageSize, int eFileVerId, out List<DmsFileStorageInfoDataEntity> list);
        /// <summary>
        /// Looks up by file name alone.
        /// </summary>
        int GetFileStorageInfoByFileName(string fileName, out DmsFileStorageInfoDataEntity fileStorageDataEntity);

        /// <summary>
        /// Overload selected by storageType, expiryDays, a start and size window, and
        /// last_file_verId.
        /// </summary>
        int GetFileStorageInfo(int storageType, int expiryDays, int start, int size, int last_file_verId, out IList<DmsFileStorageInfoDataEntity> fileStorageDataList);
    }
}
