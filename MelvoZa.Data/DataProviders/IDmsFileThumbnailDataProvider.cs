using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    ///<b>Summary:</b>
    ///No description for DmsFileThumbnailDataProvider
    ///</summary>
    public interface IDmsFileThumbnailDataProvider
    {
        #region DML

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="entity"></param>
        object Insert(DmsFileThumbnailDataEntity entity);

        /// <summary>
        /// DeleteByPrimaryKeys
        /// </summary>
        /// <param name="instanceId"></param>
        /// <param name="fileId"></param>
        void DeleteByPrimaryKeys(int instanceId, int fileId);


        /// <summary>
        /// UpdateByPrimaryKeys
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="instanceId"></param>
        /// <param name="fileId"></param>
        void UpdateByPrimaryKeys(DmsFileThumbnailDataEntity entity, int instanceId, int fileId);


        #endregion

        #region Select

        /// <summary>
        /// 根据主键获取
        /// </summary>
        /// <param name="instanceId"></param>
        /// <param name="fileId"></param>
        DmsFileThumbnailDataEntity SelectByPrimaryKeys(int instanceId, int fileId);
        #endregion

        #region get additional info

        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="expresses"></param>
        bool IsExists(IList<ICriterion> expresses);

        #endregion
    }
}
