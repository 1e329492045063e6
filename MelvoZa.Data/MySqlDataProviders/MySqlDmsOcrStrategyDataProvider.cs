/*
 * Reads and writes OCR strategy records by delegating to the generic AccessBase, adding a few
 * entity-specific queries on top. SelectByFolderId returns one strategy for a folder, and
 * SelectPage lists all strategies one page at a time, both ordered by StrategyId.
 * UpdateByPrimaryKeys writes the given key onto the entity before the base update runs, so the
 * caller's object is changed by the call. The factory passed to the constructor is only stored
 * here.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// DmsOcrStrategy的数据访问操作类
    /// </summary>
    public class MySqlDmsOcrStrategyDataProvider : AccessBase<DmsOcrStrategyDataEntity>, IDmsOcrStrategyDataProvider
    {

		protected DataProviderFactory _dataProviderFactory;
		
        /// <summary>
        /// 此类DmsOcrStrategyDataProvider(dms_ocr_strategy)的构造器
        /// </summary>
        /// <param name="dataProviderFactory">MysqlDataProvider工厂</param>
        public MySqlDmsOcrStrategyDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        #region 自定义

        /// <summary>
		/// 根据条件获取
		/// </summary>
        /// <param name="folderId"></param>
		/// <returns></returns>
		public DmsOcrStrategyDataEntity SelectByFolderId(int folderId)
		{
            // When several rows share a folder, the StrategyId ordering decides which one comes
            // back. The third argument sits where SelectPage passes its isSortDesc flag. No match
            // gives the entity type's default, null.
            return QueryFirstOrDefault(strategy => strategy.FolderId == folderId, log => log.StrategyId, true);
		}

        #endregion

        #region 独立声明
        /// <summary>
        /// 查询分页列表
        /// </summary>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="isSortDesc"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        public List<DmsOcrStrategyDataEntity> SelectPage(int pageNumber, int pageSize, bool isSortDesc, out int totalCount)
        {
            // The out value is assigned again by the Query call below, which fills in the real
            // total.
            totalCount = 0;
            // The always-true predicate selects every row. pageNumber and pageSize pick the slice,
            // and totalCount reports the size of the whole table rather than of the page.
            return Query(strategy => true, strategy => strategy.StrategyId, isSortDesc, pageNumber, pageSize, out totalCount);
        }
        #endregion

        #region 更新
        /// <summary>
        /// 更新实体
        /// </summary>
        /// <param name="entity">DmsOcrStrategyDataEntity实体</param>
        /// <param name="strategyId">whereCause参数,必须提供</param>
        public void UpdateByPrimaryKeys(DmsOcrStrategyDataEntity entity, int strategyId)
        {
            // The explicit key wins over whatever StrategyId the entity held, so the base update
            // targets that row. The caller's entity keeps the new key afterwards.
            entity.StrategyId = strategyId;
            UpdateByPrimaryKeys(entity);
        }
        #endregion
    }
}
