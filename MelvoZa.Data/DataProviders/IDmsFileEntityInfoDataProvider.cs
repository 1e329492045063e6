using System;
using System.Collections.Generic;
using MelvoZa.Api.Document.Fto;
using NHibernate.Criterion;
using NHibernate.Persister.Entity;

using MelvoZa.Data;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 文件实体信息表
    /// </summary>
    public interface IDmsFileEntityInfoDataProvider
    {
        /// <summary>
        /// Returns the generated identifier as object; cast it to the key type.
        /// </summary>
        object Insert(DmsFileEntityInfoDataEntity entity);
        /// <summary>
        /// Entity info is keyed by a string id.
        /// </summary>
        void DeleteByPrimaryKeys(String fileEntityInfoId);
        /// <summary>
        /// The entity carries its own key.
        /// </summary>
        void UpdateByPrimaryKeys(DmsFileEntityInfoDataEntity entity);
        /// <summary>
        /// Returns the row for the string id.
        /// </summary>
        DmsFileEntityInfoDataEntity SelectByPrimaryKeys(String fileEntityInfoId);

        /// <summary>
        /// Can return several rows: the same content hash may be stored more than once in an area.
        /// </summary>
        List<DmsFileEntityInfoDataEntity> SelectByFileMd5AndAreaId(String fileMd5, int areaId);

        /// <summary>
        /// 文件是否存在
        /// </summary>
        /// <param name="headMd5"></param>
        /// <param name="areaId"></param>
        /// <returns></returns>
        bool IsExistsByHeadMd5AndAreaId(string headMd5, int areaId);

        /// <summary>
        /// 被引用文件数量=1
        /// </summary>
        /// <returns></returns> 
        int GetEntityReferencedCountOne();

        /// <summary>
        /// 被引用文件数量>=2
        /// </summary>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        List<DmsFileEntityInfoDataEntity> GetMultipleReferencedFileEntityListPage(int pageNumber, int pageSize, int areaId, string sortOrder, out int totalCount); 

        /// <summary>
        /// 按创建时间排序
        /// </summary>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        List<DmsFileEntityInfoDataEntity> GetFileEntityListPageOrderByCreatTime(int pageSize);

        /// <summary>
        /// 获取区域已使用空间大小
        /// </summary>
        /// <param name="regionId"></param>
        /// <returns></returns>
        long GetSaveSpace(int regionId);

        /// <summary>
        /// 文件数量（文件实体）
        /// </summary>
        /// <param name="storageId"></param>
        /// <returns></returns>
        long GetFileTotalCount(int storageId);

        /// <summary>
        /// 获取存储路径引用计数
        /// </summary>
        /// <param name="storagePath"></param>
        /// <returns></returns>
        int SelectStoragePathReferencedCount(Int32 storageId, string storagePath);

        /// <summary>
        /// 按存储路径查找
        /// </summary>
        /// <param name="storagePath"></param>
        /// <returns></returns>
        List<DmsFileEntityInfoDataEntity> SelectByStoragePath(int regionId, string storagePath);

        /// <summary>
        /// Writes the entity info and the storage info in one call so both rows are created
        /// together.
        /// </summary>
        void CreateFileStorageAndEntityInfo(DmsFileEntityInfoDataEntity dmsFileEntityInfo, DmsFileStorageInfoDataEntity entity);

        /// <summary>
        /// takeNum caps the rows returned; notException narrows results by exception state.
        /// </summary>
        List<IFtoFileEntity> SelectFtoEntities(int regionid, int oStorageId, int takeNum, int planId, bool notException);
    }
}
