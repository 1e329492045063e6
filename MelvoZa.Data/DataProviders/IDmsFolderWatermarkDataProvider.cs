using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// No description for DmsFolderWatermarkDataProvider
    /// </summary>
    public interface IDmsFolderWatermarkDataProvider
    {
        #region DML

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="entity"></param>
        object Insert(DmsFolderWatermarkDataEntity entity);

        /// <summary>
        /// DeleteByPrimaryKeys
        /// </summary>
        /// <param name="watermarkId"></param>
        void DeleteByPrimaryKeys(int watermarkId);

        /// <summary>
        /// UpdateByPrimaryKeys
        /// </summary>
        /// <param name="entity"></param>
        void UpdateByPrimaryKeys(DmsFolderWatermarkDataEntity entity);


        #endregion

        #region Select

        /// <summary>
        /// SelectByPrimaryKeys
        /// </summary>
        /// <param name="watermarkId"></param>
        DmsFolderWatermarkDataEntity SelectByPrimaryKeys(int watermarkId);
        #endregion

        /// <summary>
        /// Returns how many watermark records exist; unlike the members above it, it takes no
        /// watermark id and is not limited to one folder.
        /// </summary>
        int WaterMarkCount();
    }
}
