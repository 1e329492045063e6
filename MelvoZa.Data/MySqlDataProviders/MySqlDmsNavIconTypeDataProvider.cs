/*
 * Reads and writes DmsNavIconTypeDataEntity records through the inherited AccessBase operations,
 * using HQL text and NHibernate criteria. The constructor derives two key strings from the
 * InstanceId and IconType property selectors, and DeleteByPrimaryKeys uses each one both as a
 * property name and as a named-parameter name. Insert, SelectSingle and IsExists hand their
 * arguments straight to base methods, while Select builds an HQL query from condition and ordering
 * text supplied by the caller.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using MelvoZa.Data;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate.Criterion;
using System.Collections;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 云盘图标设置功能数据层，MYSQL实现。
    /// </summary>
    public class MySqlDmsNavIconTypeDataProvider : AccessBase<DmsNavIconTypeDataEntity>, IDmsNavIconTypeDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// Set once in the constructor and reused by DeleteByPrimaryKeys, so the HQL text and the
        /// parameter dictionary always agree on the same names.
        /// </summary>
        protected string instanceIdKey, iconTypeKey;
        public MySqlDmsNavIconTypeDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            instanceIdKey = P<DmsNavIconTypeDataEntity>(p => p.InstanceId);
            iconTypeKey = P<DmsNavIconTypeDataEntity>(p => p.IconType);
        }

        /// <summary>
        /// 新增图标
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public void Insert(DmsNavIconTypeDataEntity entity)
        {
            base.Insert(entity);
        }

        /// <summary>
        /// 删除图标
        /// </summary>
        /// <param name="InstanceId"></param>
        /// <param name="IconType"></param>
        public void DeleteByPrimaryKeys(int InstanceId, string IconType)
        {
            // The dictionary keys must match the :name placeholders in the HQL below, or the
            // parameters cannot be bound.
            IDictionary parameter = new Dictionary<string, object>();
            parameter.Add(instanceIdKey, InstanceId);
            parameter.Add(iconTypeKey, IconType);

            // For key strings K1 and K2 the condition becomes (K1=:K1 AND K2=:K2), so only the
            // record that matches both values is deleted.
            string hql = string.Format("({0}=:{0} AND {1}=:{1})", instanceIdKey, iconTypeKey);
            DeleteByHQL(hql, parameter);
        }
        
        /// <summary>
        /// 查询单条
        /// </summary>
        /// <param name="queryExpresses"></param>
        /// <returns></returns>
        public DmsNavIconTypeDataEntity SelectSingle(List<ICriterion> queryExpresses)
        {
            return SelectOne(queryExpresses);
        }
        /// <summary>
        /// 根据查询条件查询集合
        /// </summary>
        /// <param name="whereCause">查询条件，格式如   key1=:key1 and key2 like :key2 ... </param>
        /// <param name="sortOrder">排序方式，格式如key3 desc,key2,key1 asc </param>
        /// <param name="criterion">参数值对集合，格式如 [key1,value1],[key2,value2],... </param>
        /// <returns></returns>
        public List<DmsNavIconTypeDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion)
        {
            // whereCause is appended as text, and criterion supplies the values for its :name
            // placeholders; for example whereCause "k1=:k1" and sortOrder "k1 desc" give FROM
            // <TableName> WHERE k1=:k1 ORDER BY k1 desc.
            string hql;
            // A null or empty sortOrder leaves out the ORDER BY clause entirely.
            if (string.IsNullOrEmpty(sortOrder))
            {
                hql = "FROM " + TableName + " WHERE " + whereCause;
                return SelectByHQL(hql, criterion).ToList();
            }
            else
            {
                hql = "FROM " + TableName + " WHERE " + whereCause + " ORDER BY " + sortOrder;
                return SelectByHQL(hql, criterion).ToList();
            }
        }
        /// <summary>
        /// 指定条件的记录是否存在
        /// </summary>
        /// <param name="whereExpresses">查询条件表达式</param>
        /// <returns></returns>
        public bool IsExists(List<ICriterion> whereExpresses)
        {
            // Existence is decided by whether SelectOne finds a matching record at all.
            if (SelectOne(whereExpresses) == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
