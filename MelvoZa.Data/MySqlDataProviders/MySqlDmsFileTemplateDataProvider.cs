/*
 * Handles DmsFileTemplate entities through the generic AccessBase with HQL, not hand-written SQL.
 * The key has two parts, InstanceId and TemplateName. The constructor turns each key property
 * expression into a string via P. Those strings serve both as HQL property names and as
 * named-parameter names in the key-based delete, while the update, select and existence checks
 * pass caller-supplied HQL fragments and parameter dictionaries through to the base class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using NHibernate;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
	public class MySqlDmsFileTemplateDataProvider  : AccessBase<DmsFileTemplateDataEntity>, IDmsFileTemplateDataProvider
	{
	    protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// Strings from P for the two key properties, used both inside HQL text and as parameter
        /// dictionary keys.
        /// </summary>
        protected string instanceIdKey;
        protected string templateNameKey;

        public MySqlDmsFileTemplateDataProvider(DataProviderFactory dataProviderFactory)
		{
		    _dataProviderFactory = dataProviderFactory;
            instanceIdKey = P(p => p.InstanceId);
            templateNameKey = P(p => p.TemplateName);
		}

	    public void Insert(DmsFileTemplateDataEntity entity)
	    {
	        base.Insert(entity);
	    }

	    /// <summary>
		/// 删除一条
		/// </summary>
		public void DeleteByPrimaryKeys(Int32 InstanceId, string TemplateName)
		{
		    IDictionary paramList = new Dictionary<string,object>();
            paramList.Add(instanceIdKey, InstanceId);
            paramList.Add(templateNameKey, TemplateName);
            // For keys k1 and k2 the condition reads (k1=:k1 AND k2=:k2). paramList holds values
            // under the same keys, so each :name is bound.
            string hql = string.Format("({0}=:{0} AND {1}=:{1})", instanceIdKey, templateNameKey);
            DeleteByHQL(hql, paramList);
		}
		/// <summary>
		/// 更改一条
		/// </summary>
		public void UpdateByPrimaryKeys(DmsFileTemplateDataEntity entity, Int32 InstanceId, string TemplateName)
		{
            // 特别注意：假设您要更改主键的值，则将只影响非主键字段值，对于主键值不会作任何改变（即：主键不能更改）
		    entity.InstanceId = InstanceId;
		    // The arguments overwrite the entity's key fields before the single-argument update
		    // runs, so the row is found by the passed InstanceId and TemplateName, whatever the
		    // entity held.
		    entity.TemplateName = TemplateName;
            UpdateByPrimaryKeys(entity);
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<DmsFileTemplateDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion)
        {
            string hql;
            // A null or empty sortOrder drops the ORDER BY clause.
            if (string.IsNullOrEmpty(sortOrder))
            {
                // TableName names the entity in HQL. criterion supplies the values for any named
                // parameters in whereCause.
                hql = "FROM " + TableName + " WHERE " + whereCause;
                return SelectByHQL(hql, criterion).ToList();
            }

            hql = "FROM " + TableName + " WHERE " + whereCause + " ORDER BY " + sortOrder;
            return SelectByHQL(hql, criterion).ToList();
        }

        /// <summary>
        /// 判断实体是否存在
        /// </summary>
        public bool IsExists(string whereCause, IDictionary criterion)
        {
            string hql = "FROM " + TableName + " WHERE " + whereCause;
            // A null scalar means no match and gives false; any non-null result gives true.
            if (ExecuteScalarByHQL(hql, criterion) == null) return false;
            return true;
        }
    }
}
