/*
 * Declares access to file storage info records located by file version id, region id and storage
 * type. Conversion output rows have their own delete, update and select members that add a file
 * name and drop the region id. Paged queries take two region ids, sRegionId and tRegionId, along
 * with a page number, page size and an eFileVerId value, and some add a planId. A list of file
 * version ids can also be read in one call.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using NHibernate.Criterion;
using NHibernate.Persister.Entity;

using MelvoZa.Data;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 文件存储信息表（主版本），包括加密之后的文件
    /// </summary>
    public interface IDmsFileStorageInfoDataProvider
    {
        /// <summary>
        ///插入
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        object Insert(DmsFileStorageInfoDataEntity entity);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="fileVerId"></param>
        /// <param name="regionId"></param>
        /// <param name="fileStorageType"></param>
        /// <param name="fileName"></param>
        void DeleteConversionFileStorageInfo(Int32 fileVerId, Int32 regionId, Int32 fileStorageType, string fileName);

        /// <summary>
        /// Counterpart of DeleteConversionFileStorageInfo without the fileName argument, so the row
        /// is chosen by fileVerId, regionId and fileStorageType.
        /// </summary>
        void DeleteFileStorageInfo(Int32 fileVerId, Int32 regionId, Int32 fileStorageType);


        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="fileVerId"></param>
        /// <param name="fileStorageType"></param>
        /// <param name="oldRegionId"></param>
        void UpdateFileStorageInfo(DmsFileStorageInfoDataEntity entity, Int32 fileVerId, Int32 fileStorageType, Int32 oldRegionId);
        /// <summary>
        /// The conversion form picks the row by fileVerId, fileName and fileStorageType with no
        /// region argument, whereas UpdateFileStorageInfo takes oldRegionId.
        /// </summary>
        void UpdateConversionFileStorageInfo(DmsFileStorageInfoDataEntity entity, Int32 fileVerId, string fileName, Int32 fileStorageType);

        /// <summary>
        /// 根据fileVerId 获取的文件版本
        /// </summary>
        /// <param name="fileVerId"></param>
        /// <param name="regionId"></param>
        /// <param name="fileStorageType"></param>
        /// <returns></returns>
        DmsFileStorageInfoDataEntity SelectFileStorageInfo(Int32 fileVerId, Int32 regionId, Int32 fileStorageType);

        //获取文件版本包括主版本和转换版本
        IList<DmsFileStorageInfoDataEntity> SelectFileStorageInfoByFileVerId(Int32 fileVerId);
      

        /// <summary>
        /// Reads one conversion storage row by fileVerId, fileStorageType and fileName; no region
        /// id is taken, unlike SelectFileStorageInfo.
        /// </summary>
        DmsFileStorageInfoDataEntity SelectConversionFileStorageInfo(Int32 fileVerId, Int32 fileStorageType, string fileName);

        //文件更新里面分页函数
        List<DmsFileStorageInfoDataEntity> GetFileStorageByRegionId(int sRegionId, int tRegionId, int pageNumber, int pageSize,int eFileVerId, out int totalCount);

        //文件更新里面分页函数
        List<DmsFileStorageInfoDataEntity> GetFileStorageByRegionId(int sRegionId, int tRegionId, int pageNumber,
                                                                    int pageSize, int eFileVerId);

        /// <summary>
        /// Variant of GetFileStorageByRegionId that also takes planId and has no totalCount output.
        /// </summary>
        List<DmsFileStorageInfoDataEntity> GetFileStorageByRegionId_new(int planId, int sRegionId, int tRegionId, int pageNumber, int pageSize, int eFileVerId);
 
        //文件更新里面分页函数
        List<DmsFileStorageInfoDataEntity> GetFileStorageUploadingByRegionId(int planId,int sRegionId, int tRegionId, int pageNumber,
                                                                   int pageSize, int eFileVerId);


        /// <summary>
        /// Takes a list of file version ids and returns the matching rows as one list.
        /// </summary>
        List<DmsFileStorageInfoDataEntity> SelectByFileVerIds(List<int> fileVerIds);
    }
}
