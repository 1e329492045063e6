using System.Collections;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// No description for DmsFolderPublishDataProvider
    /// </summary>
    public interface IDmsFolderPublishDataProvider
    {
        #region DML

        /// <summary>
        /// UpdateByPrimaryKeys
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="publishCode"></param>
        void UpdateByPrimaryKeys(DmsFolderPublishDataEntity entity, string publishCode);


        #endregion

        #region Select

        /// <summary>
        /// SelectByPrimaryKeys
        /// </summary>
        /// <param name="publishCode"></param>
        DmsFolderPublishDataEntity SelectByPrimaryKeys(string publishCode);

        /// <summary>
        /// SelectAll
        /// </summary>
        List<DmsFolderPublishDataEntity> SelectAll(bool isSortDesc);

        /// <summary>
        /// Select
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="sortOrder"></param>
        /// <param name="parameters"></param>
        List<DmsFolderPublishDataEntity> Select(string whereCause, string sortOrder, IDictionary parameters);

        /// <summary>
        /// Select
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="getNum"></param>
        /// <param name="skipNum"></param>
        /// <param name="sortOrder"></param>
        /// <param name="totalCount"></param>
        /// <param name="parameters"></param>
        List<DmsFolderPublishDataEntity> Select(string whereCause, int getNum, int skipNum, string sortOrder, out int totalCount, IDictionary parameters);


        #endregion
    }
}
