using System.Collections;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    ///<b>Summary:</b>
    ///No description for DmsFolderCommentDataProvider
    ///</summary>
    public interface IDmsFolderCommentDataProvider
    {
        #region DML


        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="parameters"></param>
        void Delete(string whereCause, IDictionary parameters);


        /// <summary>
        /// UpdateByPrimaryKeys
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="commentId"></param>
        void UpdateByPrimaryKeys(DmsFolderCommentDataEntity entity, int commentId);


        #endregion

        #region Select

        /// <summary>
        /// Select
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="sortOrder"></param>
        /// <param name="criterion"></param>
        List<DmsFolderCommentDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion);

        /// <summary>
        /// Select
        /// </summary>
        /// <param name="whereStr"></param>
        /// <param name="sortStr"></param>
        /// <param name="limitStr"></param>
        /// <param name="criterion"></param>
        /// <param name="commentList"></param>
        /// <param name="totalCount"></param>
        void Select(string whereStr, string sortStr, string limitStr, IDictionary criterion, out List<DmsFolderCommentDataEntity> commentList, out int totalCount);

        /// <summary>
        /// SelectCustom
        /// </summary>
        /// <param name="hql"></param>
        List<DmsFolderCommentDataEntity> SelectCustom(string hql);


        #endregion
    }
}
