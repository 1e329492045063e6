using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// No description for DmsFolderIndexDataProvider
    /// </summary>
    public interface IDmsFolderIndexDataProvider
    {
        #region DML

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="entity"></param>
        object Insert(DmsFolderIndexDataEntity entity);

        /// <summary>
        /// DeleteByPrimaryKeys
        /// </summary>
        /// <param name="folderId"></param>
        void DeleteByPrimaryKeys(int folderId);


        /// <summary>
        /// UpdateByPrimaryKeys
        /// </summary>
        /// <param name="entity"></param>
        void UpdateByPrimaryKeys(DmsFolderIndexDataEntity entity);


        #endregion

        #region Select

        /// <summary>
        /// SelectByPrimaryKeys
        /// </summary>
        /// <param name="folderId"></param>
        DmsFolderIndexDataEntity SelectByPrimaryKeys(int folderId);
        #endregion
    }
}
