using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// No description for DmsFolderSubscriptionMemberDataProvider
    /// </summary>
    public interface IDmsFolderSubscriptionMemberDataProvider
    {
        #region DML

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="entity"></param>
        void Insert(DmsFolderSubscriptionMemberDataEntity entity);

        /// <summary>
        /// DeleteByPrimaryKeys
        /// </summary>
        /// <param name="subId"></param>
        /// <param name="subOperatorType"></param>
        /// <param name="subOperatorId"></param>
        void DeleteByPrimaryKeys(int subId, int subOperatorType, int subOperatorId);


        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="whereCause"></param>
        void Delete(string whereCause);

        /// <summary>
        /// DeleteBySubId
        /// </summary>
        /// <param name="subId"></param>
        void DeleteBySubId(int subId);

        /// <summary>
        /// UpdateByPrimaryKeys
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="subId"></param>
        /// <param name="subOperatorType"></param>
        /// <param name="subOperatorId"></param>
        void UpdateByPrimaryKeys(DmsFolderSubscriptionMemberDataEntity entity, int subId, int subOperatorType, int subOperatorId);


        #endregion

        #region Select

        /// <summary>
        /// SelectByPrimaryKeys
        /// </summary>
        /// <param name="subId"></param>
        /// <param name="subOperatorType"></param>
        /// <param name="subOperatorId"></param>
        DmsFolderSubscriptionMemberDataEntity SelectByPrimaryKeys(int subId, int subOperatorType, int subOperatorId);

        /// <summary>
        /// SelectSingle
        /// </summary>
        /// <param name="whereCause"></param>
        DmsFolderSubscriptionMemberDataEntity SelectSingle(string whereCause);

        /// <summary>
        /// SelectAll
        /// </summary>
        List<DmsFolderSubscriptionMemberDataEntity> SelectAll(bool isSortDesc);

        /// <summary>
        /// Select
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="sortOrder"></param>
        List<DmsFolderSubscriptionMemberDataEntity> Select(string whereCause, string sortOrder);

        /// <summary>
        /// SelectBySubId
        /// </summary>
        /// <param name="subId"></param>
        List<DmsFolderSubscriptionMemberDataEntity> SelectBySubId(int subId);

        /// <summary>
        /// SelectCustom
        /// </summary>
        /// <param name="sql"></param>
        List<DmsFolderSubscriptionMemberDataEntity> SelectCustom(string sql);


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
