/*
 * Serves DmsFilePublishDataEntity records through the NHibernate-based AccessBase, composing HQL
 * strings from its TableName plus caller-supplied condition and ordering text. Counting and paging
 * methods run the same condition shape, and one method drops to a native SQL query on a separately
 * opened session to find publications whose end time has passed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
namespace MelvoZa.Data.MySqlDataProviders
{
  public class MySqlDmsFilePublishDataProvider : AccessBase<DmsFilePublishDataEntity>, IDmsFilePublishDataProvider
  {
    protected DataProviderFactory _dataProviderFactory;
    public MySqlDmsFilePublishDataProvider(DataProviderFactory dataProviderFactory)
    {
      this._dataProviderFactory = dataProviderFactory;
    }
    /// <summary>
    /// The descending case loads all records and sorts them in memory by PublishCode; the ascending
    /// case returns them in the order SelectAll yields.
    /// </summary>
    public List<DmsFilePublishDataEntity> SelectAll(bool isSortDesc)
    {
      if (isSortDesc)
        return Enumerable.ToList<DmsFilePublishDataEntity>(Enumerable.OrderByDescending<DmsFilePublishDataEntity,string>((IEnumerable<DmsFilePublishDataEntity>) this.SelectAll(),(Func<DmsFilePublishDataEntity,string>) (o => o.PublishCode)));
      return Enumerable.ToList<DmsFilePublishDataEntity>((IEnumerable<DmsFilePublishDataEntity>) this.SelectAll());
    }
    public List<DmsFilePublishDataEntity> Select(string whereCause, string sortOrder, IDictionary parameters)
    {
      string hql;
      if (string.IsNullOrEmpty(sortOrder))
      {
        hql = "FROM " + this.TableName + " WHERE " + whereCause;
        return Enumerable.ToList<DmsFilePublishDataEntity>((IEnumerable<DmsFilePublishDataEntity>) this.SelectByHQL(hql, parameters));
      }
      hql = "FROM " + this.TableName + " WHERE " + whereCause + " ORDER BY " + sortOrder;
      return Enumerable.ToList<DmsFilePublishDataEntity>((IEnumerable<DmsFilePublishDataEntity>) this.SelectByHQL(hql, parameters));
    }
    /// <summary>
    /// The alias a is declared here, so the condition may refer to a.Property; the count is taken
    /// after every matching record has been loaded into a list.
    /// </summary>
    public int GetSelectCount(string whereCause, IDictionary parameters)
    {
      string hql = "FROM " + this.TableName + " a WHERE " + whereCause;
      return Enumerable.Count<DmsFilePublishDataEntity>((IEnumerable<DmsFilePublishDataEntity>) Enumerable.ToList<DmsFilePublishDataEntity>((IEnumerable<DmsFilePublishDataEntity>) this.SelectByHQL(hql, parameters)));
    }
    /// <summary>
    /// Negative skipNum values are clamped to zero, so skipNum -5 with getNum 20 produces "skip 0
    /// take 20"; totalCount stays 0 unless retCount is true.
    /// </summary>
    public List<DmsFilePublishDataEntity> Select(string whereCause, int getNum, int skipNum, string sortOrder, out int totalCount, IDictionary parameters, bool retCount = false)
    {
      totalCount = 0;
      if (retCount)
        totalCount = this.GetSelectCount(whereCause, parameters);
      string hql;
      if (string.IsNullOrEmpty(sortOrder))
      {
        hql = "select a from " + this.TableName + " a where " + whereCause + " skip " + (skipNum > 0 ? skipNum : 0) + " take " + getNum;
        return Enumerable.ToList<DmsFilePublishDataEntity>((IEnumerable<DmsFilePublishDataEntity>) this.SelectByHQL(hql, parameters));
      }
      hql = "SELECT a from " + this.TableName + " a where " + whereCause + " ORDER BY " + sortOrder + " skip " + (skipNum > 0 ? skipNum : 0) + " take " + getNum;
      return Enumerable.ToList<DmsFilePublishDataEntity>((IEnumerable<DmsFilePublishDataEntity>) this.SelectByHQL(hql, parameters));
    }
    /// <summary>
    /// Opens its own session, disposed by the using block, and returns at most size rows ending
    /// strictly before expireDay, latest end time first.
    /// </summary>
    public List<DmsFilePublishDataEntity> GetExpirePublishFiles(DateTime expireDay, int size)
    {
      using (NHibernate.ISession session = new DataAccessor().OpenSession())
      {
        string sql = " select * from dms_filepublish where publish_endTime < :expireDay order by publish_endTime desc ";
        return Enumerable.ToList<DmsFilePublishDataEntity>((IEnumerable<DmsFilePublishDataEntity>) ((NHibernate.IQuery) session.CreateSQLQuery(sql).AddEntity(typeof (DmsFilePublishDataEntity))).SetParameter("expireDay", expireDay).SetFirstResult(0).SetMaxResults(size).List<DmsFilePublishDataEntity>());
      }
    }
  }
}
