/*
 * Provides the security-level interface on top of the generic AccessBase. Insert passes straight
 * through, UpdateByPrimaryKeys copies the key argument into the entity before the base update, and
 * SelectAll builds HQL against the mapped table name.
 */
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 密级(数据访问层_MySql数据库_接口实现)
    /// </summary>
    public class MySqlDmsSecurityLevelDataProvider : AccessBase<DmsSecurityLevelDataEntity>, IDmsSecurityLevelDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsSecurityLevelDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        public void Insert(DmsSecurityLevelDataEntity entity)
        {
            base.Insert(entity);
        }

        /// <summary>
        /// Overwrites entity.SecurityLevelId with the argument, so the row updated is the one named
        /// by securityLevelId, and the caller's entity keeps that new id afterwards.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsSecurityLevelDataEntity entity, int securityLevelId)
        {
            entity.SecurityLevelId = securityLevelId;
            UpdateByPrimaryKeys(entity);
        }

        public List<DmsSecurityLevelDataEntity> SelectAll(bool isSortDesc)
        {
            string hql = "from " + TableName;
            // Only the descending case adds an order clause; otherwise row order is left to the
            // database.
            if (isSortDesc)
            {
                hql += " order by " + P(p => p.SecurityLevelId) + " desc";
            }
            return SelectByHQL(hql, null).ToList();
        }
    }
}
