/*
 * Declares storage of file entity records, keyed by a string fileEntityId and tied to an area or
 * region. Besides create, update, remove and lookup, it covers finding existing uploads by full
 * MD5 or head MD5 within an area, reference counts, paged and capped listings, per-region space
 * and file totals, and writing an entity together with its storage record. Each member returns an
 * int and puts any fetched data into out parameters.
 */
using System;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Api.Document.Fto;

namespace MelvoZa.Managers.FDFS
{
    public interface IEDoc2FileEntityInfoManager
    {
        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="fileEntityInfoDataEntity">待新建实体对象</param>
        /// <returns></returns>
        int Create(DmsFileEntityInfoDataEntity fileEntityInfoDataEntity);

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="fileEntityInfoDataEntity">待更新实体对象</param>
        /// <returns></returns>
        int Update(DmsFileEntityInfoDataEntity fileEntityInfoDataEntity);

        /// <summary>
        /// 删除指定对象
        /// </summary>
        /// <param name="fileEntityId">实体ID</param>
        /// <returns></returns>
        int Remove(string fileEntityId);

        /// <summary>
        /// 获取指定对象
        /// </summary>
        /// <param name="fileEntityId">实体ID</param>
        /// <param name="fileEntityInfoDataEntity">实体对象</param>
        /// <returns></returns>
        int GetByFileEntityId(string fileEntityId, out DmsFileEntityInfoDataEntity fileEntityInfoDataEntity);

        /// <summary>
        /// 通过MD5与存储区 查询存储文件
        /// </summary>
        /// <param name="fileMd5">fileMd5</param>
        /// <param name="areaId">areaId 存储区</param>
        /// <param name="fileEntityInfoDataEntitys">实体对象列表</param>
        /// <returns></returns>
        int SelectByFileMd5AndAreaId(string fileMd5, int areaId, out List<DmsFileEntityInfoDataEntity> fileEntityInfoDataEntitys);

        /// <summary>
        /// 通过文件头MD5 是否存在已上传的文件
        /// </summary>
        /// <param name="headMd5">头部MD5</param>
        /// <param name="areaId">存储区ID</param>
        /// <param name="isExists">是否存在</param>
        /// <returns>访问结果代码</returns>
        int IsExistsByHeadMd5AndAreaId(string headMd5, int areaId, out bool isExists);

        /// <summary>
        /// Paged listing within one area, with sortOrder passed as a string and totalCount returned
        /// with the page.
        /// </summary>
        int GetMultipleReferencedFileEntityListPage(int pageNumber, int pageSize, int areaId, string sortOrder, out int totalCount, out List<DmsFileEntityInfoDataEntity> dmsFileEntityInfoDataEntity);
        /// <summary>
        /// 获取找到引用数量为1的文件数量
        /// </summary>
        /// <returns></returns>
        int GetEntityReferencedCountOne(out int countone);

        /// <summary>
        /// 获取文件引用数
        /// </summary>
        /// <param name="fileEntityId">实体ID</param>
        /// <param name="count">引用数</param>
        /// <returns></returns>
        int GetEntityReferencedCount(string fileEntityId, out int count);

        /// <summary>
        /// Takes only a page size and no page number.
        /// </summary>
        int GetFileEntityListPageOrderByCreateTime(int pageSize, out List<DmsFileEntityInfoDataEntity> fileEntityInfoDataEntitys);

        /// <summary>
        /// The space comes back as a long, which is wider than int.
        /// </summary>
        int GetSaveSpaceByRegionId(int regionId, out long saveSpace);

        /// <summary>
        /// Takes storageId, and the total comes back as a long.
        /// </summary>
        int GetFileTotalCountByRegionId(int storageId, out long fileTotalCount);

        /// <summary>
        /// The out value is a list, so one path can match several entities.
        /// </summary>
        int GetByStoragePath(int regionId, string storagePath, out List<DmsFileEntityInfoDataEntity> fileEntityInfoList);

        /// <summary>
        /// Writes a file entity and its file storage record in one call.
        /// </summary>
        int CreateFileStorageAndEntityInfo(DmsFileEntityInfoDataEntity dmsFileEntityInfo, DmsFileStorageInfoDataEntity entity);

        /// <summary>
        /// limit bounds the list returned for one storage id.
        /// </summary>
        int GetByFileEntityByStorageIdLimit(int storageId, int limit, out List<DmsFileEntityInfoDataEntity> dmsFileEntityInfoData);

        /// <summary>
        /// Returns IFtoFileEntity items from the API layer rather than data entities. It filters by
        /// region, storage, plan, start time, machine name and the notException flag, and takeNum
        /// limits the batch.
        /// </summary>
        int GetFileEntitiesByStorage(int regionid, int oStorageId, int takeNum, int planId, DateTime startTime, string macheineName, bool notException, out List<IFtoFileEntity> dmsFileEntityInfoData);
    }
}
