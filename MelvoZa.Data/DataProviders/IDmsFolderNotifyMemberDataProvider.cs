using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    ///<b>Summary:</b>
    ///No description for DmsFolderNotifyMemberDataProvider
    ///</summary>
    public interface IDmsFolderNotifyMemberDataProvider
    {
        #region DML

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="entity"></param>
        object Insert(DmsFolderNotifyMemberDataEntity entity);

        /// <summary>
        /// DeleteByNotifyId
        /// </summary>
        /// <param name="notifyId"></param>
        void DeleteByNotifyId(int notifyId);

        #endregion

        #region Select

        /// <summary>
        /// Select
        /// </summary>
        /// <param name="whereCause"></param>
        /// <param name="sortOrder"></param>
        /// <param name="criterion"></param>
        List<DmsFolderNotifyMemberDataEntity> Select(string whereCause, string sortOrder, System.Collections.IDictionary criterion);


        #endregion


    }
}
