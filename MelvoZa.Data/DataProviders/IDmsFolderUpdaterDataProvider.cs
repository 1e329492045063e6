using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// No description for DmsFolderUpdaterDataProvider
    /// </summary>
    public interface IDmsFolderUpdaterDataProvider
    {
        #region DML


        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="entity"></param>
        object Insert(DmsFolderUpdaterDataEntity entity);

        /// <summary>
        /// UpdateByPrimaryKeys
        /// </summary>
        /// <param name="entity"></param>
        void UpdateByPrimaryKeys(DmsFolderUpdaterDataEntity entity);


        #endregion

    }
}
