using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    ///<b>Summary:</b>
    ///No description for DmsFolderPermTemplateDataProvider
    ///</summary>
    public interface IDmsFolderPermTemplateDataProvider
    {
        #region DML

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="entity"></param>
        void Insert(DmsFolderPermTemplateDataEntity entity);

        /// <summary>
        /// DeleteByPrimaryKeys
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="templateId"></param>
        void DeleteByPrimaryKeys(int folderId, int templateId);

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="whereCause"></param>
        void Delete(string whereCause);

        /// <summary>
        /// DeleteByTemplateId
        /// </summary>
        /// <param name="templateId"></param>
        void DeleteByTemplateId(int templateId);

        /// <summary>
        /// UpdateByPrimaryKeys
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="folderId"></param>
        /// <param name="templateId"></param>
        void UpdateByPrimaryKeys(DmsFolderPermTemplateDataEntity entity, int folderId, int templateId);


        #endregion

        #region Select

        /// <summary>
        /// SelectByPrimaryKeys
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="templateId"></param>
        DmsFolderPermTemplateDataEntity SelectByPrimaryKeys(int folderId, int templateId);

        /// <summary>
        /// SelectSingle
        /// </summary>
        /// <param name="whereCause"></param>
        DmsFolderPermTemplateDataEntity SelectSingle(string whereCause);

        /// <summary>
        /// SelectAll
        /// </summary>
        List<DmsFolderPermTemplateDataEntity> SelectAll(bool isSortDesc);

        /// <summary>
        /// Select
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="sortOrder"></param>
        List<DmsFolderPermTemplateDataEntity> Select(string whereCause, string sortOrder);

        /// <summary>
        /// SelectByTemplateId
        /// </summary>
        /// <param name="templateId"></param>
        List<DmsFolderPermTemplateDataEntity> SelectByTemplateId(int templateId);

        /// <summary>
        /// SelectCustom
        /// </summary>
        /// <param name="sql"></param>
        List<DmsFolderPermTemplateDataEntity> SelectCustom(string sql);


        #endregion

        #region get additional info

        /// <summary>
        /// IsExists
        /// </summary>
        /// <param name="whereCause"></param>
        bool IsExists(string whereCause);

        #endregion
    }
}
