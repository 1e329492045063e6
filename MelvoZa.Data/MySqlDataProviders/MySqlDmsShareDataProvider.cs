/*
 * Implements the share interface on top of AccessBase. Insert, delete and select by key forward to
 * the base class. The key-taking update writes the key into the entity first, and the two list
 * reads build HQL strings over the mapped table name.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 共享(数据访问层_MySql数据库_接口实现)
    /// </summary>
    public class MySqlDmsShareDataProvider : AccessBase<DmsShareDataEntity>, IDmsShareDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsShareDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        public void Insert(DmsShareDataEntity entity)
        {
            base.Insert(entity);
        }

        public void DeleteByPrimaryKeys(int shareId)
        {
            base.DeleteByPrimaryKeys(shareId);
        }

        /// <summary>
        /// The shareId argument replaces entity.ShareId, so it decides which row the base update
        /// targets; the caller's entity is changed as a side effect.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsShareDataEntity entity, int shareId)
        {
            entity.ShareId = shareId;
            UpdateByPrimaryKeys(entity);
        }

        public DmsShareDataEntity SelectByPrimaryKeys(int shareId)
        {
            return base.SelectByPrimaryKeys(shareId);
        }

        public List<DmsShareDataEntity> SelectAll(bool isSortDesc)
        {
            string hql = "from " + TableName;
            if (isSortDesc)
            {
                hql += " order by " + P(p => p.ShareId) + " desc";
            }
            return SelectByHQL(hql, null).ToList();
        }

        /// <summary>
        /// whereCause is HQL placed after WHERE and may name parameters; criterion supplies their
        /// values by name and is passed straight to SelectByHQL. A null or empty sortOrder adds no
        /// ORDER BY.
        /// </summary>
        public List<DmsShareDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion)
        {
            var hql = "FROM " + TableName + " WHERE " + whereCause;
            if (!string.IsNullOrEmpty(sortOrder))
            {
                hql += " ORDER BY " + sortOrder;
            }
            return SelectByHQL(hql, criterion).ToList();
        }
    }
}
