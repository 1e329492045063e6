using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    ///<b>Summary:</b>
    ///No description for DmsFileUnionSyncDataProvider
    ///</summary>
    public interface IDmsFileUnionSyncDataProvider
    {
        #region DML

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="entity"></param>
        object Insert(DmsFileUnionSyncDataEntity entity);

        /// <summary>
        /// DeleteByPrimaryKeys
        /// </summary>
        /// <param name="id"></param>
        void DeleteByPrimaryKeys(int id);

        /// <summary>
        /// SelectByPrimaryKeys
        /// </summary>
        /// <param name="Id"></param>
        DmsFileUnionSyncDataEntity SelectByPrimaryKeys(string Id);

        /// <summary>
        /// UpdateByPrimaryKeys
        /// </summary>
        /// <param name="entity"></param>
        void UpdateByPrimaryKeys(DmsFileUnionSyncDataEntity entity);


        #endregion


        #region Select

        /// <summary>
        /// SelectAll
        /// </summary>
        List<DmsFileUnionSyncDataEntity> SelectAll(bool isSortDesc);


        #endregion
        /// <summary>
        /// Returns every union-sync record tied to the given file; the folder and combined lookups
        /// below narrow by folder id, or by folder and file together, for callers that already know
        /// both.
        /// </summary>
        List<DmsFileUnionSyncDataEntity> SelectByFileId(int fileId);
        List<DmsFileUnionSyncDataEntity> SelectByFolderId(int folderId);
        List<DmsFileUnionSyncDataEntity> SelectByFolderIdAndFileId(int folderId, int fileId);
    }
}
