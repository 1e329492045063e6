using MelvoZa.Data.DataEntities;
using System.Collections.Generic;
using MelvoZa.Document;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    ///<b>Summary:</b>
    ///No description for DmsFileVerDataProvider
    ///</summary>
    public interface IDmsFileVerDataProvider
    {
        #region DML

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="entity"></param>
        object Insert(DmsFileVerDataEntity entity);

        /// <summary>
        /// DeleteByPrimaryKeys
        /// </summary>
        /// <param name="fileVerId"></param>
        void DeleteByPrimaryKeys(int fileVerId);


        /// <summary>
        /// UpdateByPrimaryKeys
        /// </summary>
        /// <param name="entity"></param>
        void UpdateByPrimaryKeys(DmsFileVerDataEntity entity);


        #endregion


        #region Select

        /// <summary>
        /// SelectByPrimaryKeys
        /// </summary>
        /// <param name="fileVerId"></param>
        DmsFileVerDataEntity SelectByPrimaryKeys(int fileVerId);
        #endregion

        /// <summary>
        /// 根据file id列表查询
        /// </summary>
        /// <param name="fileIds"></param>
        /// <param name="sortName"></param>
        /// <param name="sortOrder"></param>
        /// <returns></returns>
        List<DmsFileVerDataEntity> SelectByFileIds(List<int> fileIds, string sortName, string sortOrder);

        /// <summary>
        /// 根据当前存储名称查询，用于返回文件版本相关的保存路径
        /// </summary>
        /// <param name="filePhyStorageNames"></param>
        /// <param name="sortName"></param>
        /// <param name="sortOrder"></param>
        /// <returns></returns>
        List<DmsFileVerDataEntity> SelectByFilePhyStorageNames(List<string> filePhyStorageNames, string sortName, string sortOrder);

        /// <summary>
        /// SelectByFileIds
        /// </summary>
        /// <param name="fileIds"></param>
        /// <returns></returns>
        List<PriroRo2FileVerOperation> SelectByFileIds(List<int> fileIds);
        /// <summary>
        /// Looks file versions up by their own version ids, unlike SelectByFileIds, which looks
        /// them up by the ids of their owning files and returns version operations instead of
        /// entities.
        /// </summary>
        List<DmsFileVerDataEntity> GetFileVerByIds(List<int> ids);
    }
}
