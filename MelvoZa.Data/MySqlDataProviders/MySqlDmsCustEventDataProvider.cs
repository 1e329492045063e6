/*
 * Stores and queries custom event records for folders, passing the key-based calls straight to
 * AccessBase. The folder queries build HQL from TableName and from property names taken from
 * lambda expressions, bind the folder id and other values as named parameters, and return events
 * ordered by sort order. The multi-folder lookup uses an NHibernate criteria IN restriction in a
 * session it opens and disposes itself.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using MySql.Data.MySqlClient;
using NHibernate;
using NHibernate.Linq;
using NHibernate.Criterion;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsCustEventDataProvider : AccessBase<DmsCustEventDataEntity>, IDmsCustEventDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsCustEventDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        public void Insert(DmsCustEventDataEntity entity)
        {
            base.Insert(entity);
        }

        public void DeleteByPrimaryKeys(int EvtId)
        {
            base.DeleteByPrimaryKeys(EvtId);
        }

        public void UpdateByPrimaryKeys(DmsCustEventDataEntity entity, int EvtId)
        {
            base.UpdateByPrimaryKeys(entity);
        }

        public DmsCustEventDataEntity SelectByPrimaryKeys(int EvtId)
        {
            return base.SelectByPrimaryKeys(EvtId);
        }

        public List<DmsCustEventDataEntity> SelectByFolderIdAndOrderByEvtsortOrder(int folderId)
        {
            // The P helper turns each lambda into its mapped property name, so renaming an entity
            // property keeps the HQL in step; results come back ordered by EvtSortOrder ascending.
            string hql = "FROM " + this.TableName + " where " + this.P<DmsCustEventDataEntity>(c => c.FldId) + "=:FldId order by " + this.P<DmsCustEventDataEntity>(c => c.EvtSortOrder);
            Dictionary<string, object> args = new Dictionary<string, object>();
            args["FldId"] = folderId;
            return this.SelectByHQL(hql, args).ToList();
        }
        public List<DmsCustEventDataEntity> SelectByFolderIdAndEvtSettings(int folderId, string settings)
        {
            // settings is bound as given to LIKE, so the caller adds any % wildcards; without them
            // only an exact match is found.
            string hql = " FROM " + this.TableName + " WHERE " + this.P<DmsCustEventDataEntity>(c => c.FldId) + "=:FldId AND " + this.P<DmsCustEventDataEntity>(c => c.EvtSettings) + "  LIKE :settings ORDER BY " + this.P<DmsCustEventDataEntity>(c => c.EvtSortOrder);
            Dictionary<string, object> args = new Dictionary<string, object>();
            args["FldId"] = folderId;
            args["settings"] = settings;
            return this.SelectByHQL(hql, args).ToList();
        }
        public List<DmsCustEventDataEntity> SelectOrderByEvtsortOrder()
        {
            return this.Select(c => c.EvtSortOrder, false);
        }

        public List<DmsCustEventDataEntity> SelectByFolderIds(List<int> folderIds)
        {
            using (var session = new DataAccessor().OpenSession())
            {
                // Matches events whose folder id is any of folderIds, all in one query.
                ICriterion ic = Restrictions.In(GetProjection(file => file.FldId), folderIds);
                ICriteria criteria = session.CreateCriteria<DmsCustEventDataEntity>();
                criteria.Add(ic);
                return criteria.List<DmsCustEventDataEntity>().ToList();
            }
        }
    }

}
