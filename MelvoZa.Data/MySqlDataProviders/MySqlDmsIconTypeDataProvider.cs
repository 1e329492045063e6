/*
 * Stores and reads DmsIconTypeDataEntity records through the NHibernate-based AccessBase, keyed by
 * the pair InstanceId and IconType. The constructor turns those two properties into key strings
 * once with P. DeleteByPrimaryKeys reuses those strings both as the compared names and as the
 * named-parameter names of an HQL condition. Select builds HQL text over TableName from a
 * caller-supplied condition, while SelectSingle and IsExists work from criterion lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using NHibernate;
using NHibernate.Criterion;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
	public class MySqlDmsIconTypeDataProvider : AccessBase<DmsIconTypeDataEntity>, IDmsIconTypeDataProvider
	{
    protected DataProviderFactory _dataProviderFactory;

    #region field
    protected string instanceIdKey;
    protected string iconTypeKey;
    #endregion

    /// <summary>
    /// Constract Function
    /// </summary>
    /// <param name ="dataProviderFactory">DataProviderFactory.</param> 
    public MySqlDmsIconTypeDataProvider(DataProviderFactory dataProviderFactory)
    {
      _dataProviderFactory = dataProviderFactory;

      // Computed once here so every delete uses the same key strings.
      instanceIdKey = P<DmsIconTypeDataEntity>(p => p.InstanceId);
      iconTypeKey = P<DmsIconTypeDataEntity>(p => p.IconType);
    }

    public void Insert(DmsIconTypeDataEntity entity)
    {
      base.Insert(entity);
    }

    public void DeleteByPrimaryKeys(Int32 InstanceId, String IconType)
    {
      IDictionary criterion = new Dictionary<String, Object>();
      criterion.Add(instanceIdKey, InstanceId);
      criterion.Add(iconTypeKey, IconType);
      // For keys k1 and k2 the condition reads (k1=:k1 AND k2=:k2), and the dictionary entries
      // above bind :k1 to InstanceId and :k2 to IconType.
      String strin = String.Format("({0}=:{0} AND {1}=:{1})", instanceIdKey, iconTypeKey);
      this.DeleteByHQL(strin, criterion);
    }

    public DmsIconTypeDataEntity SelectSingle(List<ICriterion> queryExpresses)
    {
      return SelectOne(queryExpresses);
    }

    /// <summary>
    /// whereCause is HQL, so it names mapped properties, and its named parameters are bound from
    /// criterion; a null or empty sortOrder leaves out ORDER BY.
    /// </summary>
    public List<DmsIconTypeDataEntity> Select(String whereCause, String sortOrder, IDictionary criterion)
    {
      if (String.IsNullOrEmpty(sortOrder))
      {
        var strL = "FROM " + this.TableName + " WHERE " + whereCause;
        return base.SelectByHQL(strL, criterion).ToList();
      }
      var strL2 = "FROM " + this.TableName + " WHERE " + whereCause + " ORDER BY " + sortOrder;
      return this.SelectByHQL(strL2, criterion).ToList();
    }

    /// <summary>
    /// True when SelectOne finds an entity matching the criteria.
    /// </summary>
    public Boolean IsExists(List<ICriterion> whereExpresses)
    {
      return this.SelectOne(whereExpresses) != null;
    }

	}
}
