/*
 * Reads and updates file index records through the AccessBase helpers and NHibernate sessions. The
 * constructor resolves the mapped property name of IndexState once, and UpdateIndexState reuses it
 * to build an HQL bulk update. SelectOrderByFileId opens and disposes its own session on each call
 * and returns one page of results with the highest file id first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using MySql.Data.MySqlClient;
using MelvoZa.Package.DataAccess;
using NHibernate;
using NHibernate.Linq;
using NHibernate.Criterion;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsCurFileIndexDataProvider : AccessBase<DmsCurFileIndexDataEntity>, IDmsCurFileIndexDataProvider
    {

        protected DataProviderFactory _dataProviderFactory;

        private string _indexStatePropertyName;
        public MySqlDmsCurFileIndexDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            _indexStatePropertyName = P<DmsCurFileIndexDataEntity>(e => e.IndexState);
        }

        public bool IsExists(int dirId)
        {
            return IsExists(index => index.IndexDirId == dirId);
        }
        public List<DmsCurFileIndexDataEntity> SelectOrderByFileId(int pageNum, int pageSize, Expression<Func<DmsCurFileIndexDataEntity, bool>> expression)
        {
            List<DmsCurFileIndexDataEntity> entities = null;

            // Page numbers start at 1: pageNum 3 with pageSize 20 skips 40 rows and takes the next
            // 20, while pageNum 0 would give a negative skip.
            int skip = (pageNum - 1) * pageSize;
            using (var session = new DataAccessor().OpenSession())
            {
                entities = session.QueryOver<DmsCurFileIndexDataEntity>()
                    .Where(expression)
                    .OrderBy(index => index.FileId).Desc
                    .Skip(skip).Take(pageSize)
                    .List().ToList();
         
            }

            return entities;
        }

        public void UpdateIndexState(int state,int updateState)
        {       
            // Every record whose index state equals state is set to updateState in one statement,
            // so state 0 and updateState 1 moves all records at 0 to 1; the values are formatted
            // straight into the text, so both stay integers.
            string sql = string.Format("update {0} set {1}= {2} where {3}={4}", TableName, _indexStatePropertyName, updateState, _indexStatePropertyName, state);
            UpdateBYHQL(sql, null);
        }
    }
}
