using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    ///<b>Summary:</b>
    ///No description for DmsFileVerGuidDataProvider
    ///</summary>
    public interface IDmsFileVerGuidDataProvoder
    {
        #region DML

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="entity"></param>
        void Insert(DmsFileVerGuidDataEntity entity);

        /// <summary>
        /// UpdateByPrimaryKeys
        /// </summary>
        /// <param name="entity"></param>
        void UpdateByPrimaryKeys(DmsFileVerGuidDataEntity entity);


        #endregion

        #region Select

        /// <summary>
        /// SelectSingleByGuid
        /// </summary>
        /// <param name="guid"></param>
        DmsFileVerGuidDataEntity SelectSingleByGuid(string guid);

        /// <summary>
        /// 根据文件版本Guid和文件版本的Id查询，一个文件版本对应一个Guid
        /// </summary>
        /// <param name="fileVerId"> 文件版本Id </param>
        /// <param name="guid"></param>
        /// <returns></returns>
        DmsFileVerGuidDataEntity SelectSingleByGuidAndFileVerid(int fileVerId, string guid);

        #endregion
    }
}
