using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    ///<b>Summary:</b>
    ///No description for DmsFolderAssociationRuleDataProvider
    ///</summary>
    public interface IDmsFolderAssociationRuleDataProvider
    {
        #region DML

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="entity"></param>
        void Insert(DmsFolderAssociationRuleDataEntity entity);

        /// <summary>
        /// DeleteByPrimaryKeys
        /// </summary>
        /// <param name="ruleId"></param>
        /// <param name="folderId"></param>
        void DeleteByPrimaryKeys(int ruleId, int folderId);

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="whereCause"></param>
        void Delete(string whereCause);

        /// <summary>
        /// DeleteByRuleId
        /// </summary>
        /// <param name="ruleId"></param>
        void DeleteByRuleId(int ruleId);

        /// <summary>
        /// UpdateByPrimaryKeys
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="ruleId"></param>
        /// <param name="folderId"></param>
        void UpdateByPrimaryKeys(DmsFolderAssociationRuleDataEntity entity, int ruleId, int folderId);


        #endregion

        #region Select

        /// <summary>
        /// SelectByPrimaryKeys
        /// </summary>
        /// <param name="ruleId"></param>
        /// <param name="folderId"></param>
        DmsFolderAssociationRuleDataEntity SelectByPrimaryKeys(int ruleId, int folderId);

        /// <summary>
        /// SelectSingle
        /// </summary>
        /// <param name="whereCause"></param>
        DmsFolderAssociationRuleDataEntity SelectSingle(string whereCause);

        /// <summary>
        /// SelectAll
        /// </summary>
        List<DmsFolderAssociationRuleDataEntity> SelectAll(bool isSortDesc);

        /// <summary>
        /// Select
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="sortOrder"></param>
        List<DmsFolderAssociationRuleDataEntity> Select(string whereCause, string sortOrder);

        /// <summary>
        /// SelectByRuleId
        /// </summary>
        /// <param name="ruleId"></param>
        List<DmsFolderAssociationRuleDataEntity> SelectByRuleId(int ruleId);

        /// <summary>
        /// SelectCustom
        /// </summary>
        /// <param name="sql"></param>
        List<DmsFolderAssociationRuleDataEntity> SelectCustom(string sql);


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
