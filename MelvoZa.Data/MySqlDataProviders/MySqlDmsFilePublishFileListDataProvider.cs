/*
 * Maintains DmsFilePublishFileListDataEntity rows, each tying a file id to a publish code, through
 * the AccessBase HQL and criteria helpers. Property names returned by P are spliced into HQL both
 * as property paths and as named parameter keys, so the same text must work in both roles. Several
 * lookups return only publish codes; they all funnel through SelectPublishCodeByHQL, which removes
 * duplicates before returning.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
namespace MelvoZa.Data.MySqlDataProviders
{
  public class MySqlDmsFilePublishFileListDataProvider : AccessBase<DmsFilePublishFileListDataEntity>, IDmsFilePublishFileListDataProvider
  {
    protected DataProviderFactory _dataProviderFactory;
    public MySqlDmsFilePublishFileListDataProvider(DataProviderFactory dataProviderFactory)
    {
      this._dataProviderFactory = dataProviderFactory;
    }
    /// <summary>
    /// Sets DownloadTimes on every row of the publish code, optionally narrowed to a
    /// comma-separated id list; "3, 7,,9" becomes the list 3, 7, 9 after empty entries are removed
    /// and spaces trimmed.
    /// </summary>
    public void UpdateDownloadTimesByPrimaryKeys(string fileIds, string publishCode, int downloadTimes)
    {
      string downloadTimesProperty = this.P((System.Linq.Expressions.Expression<Func<DmsFilePublishFileListDataEntity,object>>) (p => (object) p.DownloadTimes));
      string publishCodeProperty = this.P((System.Linq.Expressions.Expression<Func<DmsFilePublishFileListDataEntity,object>>) (p => (object) p.PublishCode));
      string property = this.P((System.Linq.Expressions.Expression<Func<DmsFilePublishFileListDataEntity,object>>) (p => (object) p.FileId));
      string hql = "UPDATE " + this.TableName + " a set a." + downloadTimesProperty + "=:" + downloadTimesProperty + " where a." + publishCodeProperty + "=:" + publishCodeProperty;
      IDictionary parameters = (IDictionary) new Dictionary<string, object>();
      parameters.Add((object) downloadTimesProperty, (object) downloadTimes);
      parameters.Add((object) publishCodeProperty, (object) publishCode);
      // A null or empty fileIds leaves the update applying to all files under the publish code.
      if (!string.IsNullOrEmpty(fileIds))
      {
        hql = hql + " and a." + property + " in (:" + property + ") ";
        // Any entry that is not an integer makes int.Parse throw before the update is issued.
        parameters.Add((object) property, (object) Enumerable.ToList<int>(Enumerable.Select<string, int>(fileIds.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries), s => int.Parse(s.Trim()))));
      }
      this.UpdateBYHQL(hql, parameters);
    }
    /// <summary>
    /// Matches on both the publish code and the file id, the pair that identifies one row.
    /// </summary>
    public DmsFilePublishFileListDataEntity SelectByPrimaryKeys(string PublishCode, int FileId)
    {
      var list = new List<NHibernate.Criterion.ICriterion>()
      {
        (NHibernate.Criterion.ICriterion) NHibernate.Criterion.Restrictions.Eq(this.P((System.Linq.Expressions.Expression<Func<DmsFilePublishFileListDataEntity, object>>) (p => (object) p.PublishCode)), (object) PublishCode),
        (NHibernate.Criterion.ICriterion) NHibernate.Criterion.Restrictions.Eq(this.P((System.Linq.Expressions.Expression<Func<DmsFilePublishFileListDataEntity, object>>) (p => (object) p.FileId)), (object) FileId)
      };
      return this.SelectOne((IList<NHibernate.Criterion.ICriterion>) list);
    }
    public List<DmsFilePublishFileListDataEntity> Select(string whereCause, string sortOrder, IDictionary parameters)
    {
      string hql;
      if (string.IsNullOrEmpty(sortOrder))
      {
        hql = "FROM " + this.TableName + " WHERE " + whereCause;
        return Enumerable.ToList<DmsFilePublishFileListDataEntity>(this.SelectByHQL(hql, parameters));
      }
      hql = "FROM " + this.TableName + " WHERE " + whereCause + " ORDER BY " + sortOrder;
      return Enumerable.ToList<DmsFilePublishFileListDataEntity>(this.SelectByHQL(hql, parameters));
    }
    /// <summary>
    /// Returns every file row under one publish code, bound as the named parameter PublishCode.
    /// </summary>
    public List<DmsFilePublishFileListDataEntity> SelectAll(string PublishCode)
    {
      string hql = "from " + this.TableName + " where " + this.P((System.Linq.Expressions.Expression<Func<DmsFilePublishFileListDataEntity,object>>) (c => (object) c.PublishCode)) + "=:PublishCode";
      Dictionary<string, object> dictionary = new Dictionary<string, object>()
      {
        {
          "PublishCode",
          (object) PublishCode
        }
      };
      return Enumerable.ToList<DmsFilePublishFileListDataEntity>(this.SelectByHQL(hql, (IDictionary) dictionary));
    }
    /// <summary>
    /// The empty-list guard is needed because Aggregate without a seed throws on an empty sequence;
    /// ids 4, 8, 15 become the inline text "4,8,15".
    /// </summary>
    public List<string> SelectPublishCodeByFileIds(List<int> fileIds)
    {
      if (fileIds.Count == 0)
        return new List<string>();
      string fileIdList = Enumerable.Aggregate<string>(Enumerable.Select<int, string>((IEnumerable<int>) fileIds, (Func<int, string>) (d => d.ToString())), (Func<string, string, string>) ((a, b) => a + "," + b));
      string publishCodeProperty = this.P((System.Linq.Expressions.Expression<Func<DmsFilePublishFileListDataEntity,object>>) (d => (object) d.PublishCode));
      string fileIdProperty = this.P((System.Linq.Expressions.Expression<Func<DmsFilePublishFileListDataEntity,object>>) (d => (object) d.FileId));
      string sql = "select " + publishCodeProperty + " from " + this.TableName + " where " + fileIdProperty + " in (" + fileIdList + ")";
      return this.SelectPublishCodeByHQL(sql);
    }
    public List<string> SelectPublishCodeByPublishCode(List<string> publishCodes)
    {
      if (publishCodes.Count == 0)
        return new List<string>();
      // Each code is wrapped in single quotes with embedded quotes doubled, so O'Neil becomes
      // 'O''Neil'; a null entry becomes ''.
      string publishCodeList = Enumerable.Aggregate<string>(Enumerable.Select<string, string>((IEnumerable<string>) publishCodes, (Func<string, string>) (d => "'" + d?.Replace("'", "''") + "'")), (Func<string, string, string>) ((a, b) => a + "," + b));
      string publishCodeProperty = this.P((System.Linq.Expressions.Expression<Func<DmsFilePublishFileListDataEntity,object>>) (d => (object) d.PublishCode));
      string sql = "select " + publishCodeProperty + " from " + this.TableName + " where " + publishCodeProperty + " in (" + publishCodeList + ")";
      return this.SelectPublishCodeByHQL(sql);
    }
    /// <summary>
    /// Results are converted with ToString and collected as dictionary keys, so duplicates collapse
    /// to one entry and the returned order is not tied to query order.
    /// </summary>
    public List<string> SelectPublishCodeByHQL(string hql)
    {
      IList<object> objResults = this.SelectOneListCustomByHQL(hql, (IDictionary) null);
      ConcurrentDictionary<string, string> files = new ConcurrentDictionary<string, string>();
      // TryAdd on the concurrent dictionary lets parallel iterations insert without extra locking;
      // losing a race for an existing key is harmless because the key is already present.
      Parallel.For(0, objResults.Count, new ParallelOptions()
      {
        MaxDegreeOfParallelism = Environment.ProcessorCount
      }, (Action<int, ParallelLoopState>) ((i, parallelLoopState) =>
      {
        string index = objResults[i].ToString();
        files.TryAdd(index, index);
      }));
      return Enumerable.ToList<string>((IEnumerable<string>) files.Keys);
    }
    public List<string> SelectPublishCodeByFileId(int fileId)
    {
      string publishCodeProperty = this.P((System.Linq.Expressions.Expression<Func<DmsFilePublishFileListDataEntity,object>>) (d => (object) d.PublishCode));
      string fileIdProperty = this.P((System.Linq.Expressions.Expression<Func<DmsFilePublishFileListDataEntity,object>>) (d => (object) d.FileId));
      // The integer id is formatted straight into the HQL text rather than bound as a parameter.
      string hql = string.Format("select {0} from {1} where {2}={3}", (object) publishCodeProperty, (object) this.TableName, (object) fileIdProperty, (object) fileId);
      return this.SelectPublishCodeByHQL(hql);
    }
  }
}
