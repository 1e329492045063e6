/*
 * Stores team operation log entries through the generic AccessBase insert, then copies the
 * identifier that insert returns back into the entity's LogId, so callers can read the stored id
 * right after Insert returns.
 */
using System;
using System.Linq.Expressions;

using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 项目操作日志
    /// </summary>
    public class MySqlDmsTeamlogDataProvider : AccessBase<DmsTeamlogDataEntity>, IDmsTeamlogDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsTeamlogDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
        #region 基本操作

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="entity">日志实体</param>
        public void Insert(DmsTeamlogDataEntity entity)
        {
            var result = base.Insert(entity);
            // When the base insert returns null, LogId keeps the value it had; any other result is
            // converted with Convert.ToInt32.
            if (result != null)
            {
                entity.LogId = Convert.ToInt32(result);
            }
        }
        #endregion
    }
}
