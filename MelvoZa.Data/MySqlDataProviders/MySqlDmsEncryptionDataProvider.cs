/*
 * Reads and updates encryption job rows through NHibernate, on top of the generic helpers in
 * AccessBase. Select fetches up to topNum rows that match a file state, region and encryption
 * state, with the oldest encrypt creation time first. When the requested encryption state is 4,
 * Select moves each fetched row to state 2 with a conditional HQL update that still requires state
 * 4, and returns only the rows whose update matched. GetOrderBy supplies the ordering expression
 * that Select uses, and the remaining members forward to the base lookup, update and insert
 * helpers.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using MelvoZa.Data.DataEntities;
using System.Linq.Expressions;
using NHibernate.Criterion;
using Newtonsoft.Json;
using MelvoZa.Data.DataProviders;
using MelvoZa.Api.Document.Fto;
using System.Linq;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsEncryptionDataProvider : AccessBase<DmsEncryptionDataEntity>, IDmsEncryptionDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsEncryptionDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// Delegates to the base SelectFirstOrDefault with an equality filter on the file version
        /// id.
        /// </summary>
        public DmsEncryptionDataEntity SelectByFileVerId(int fileVerId)
        {
            return SelectFirstOrDefault(e => e.FileVerId == fileVerId);

        }

        /// <summary>
        /// Only "encrypt_createtime" is recognised and maps to EncryptCreateTime; any other name,
        /// including null, returns null. Select always passes that exact name.
        /// </summary>
        public Expression<Func<DmsEncryptionDataEntity, object>> GetOrderBy(string fieldName)
        {
            Expression<Func<DmsEncryptionDataEntity, object>> orderBy = null;
            if (fieldName == "encrypt_createtime")
            {
                orderBy = (e) => e.EncryptCreateTime;
            }
            return orderBy;
        }

        public List<DmsEncryptionDataEntity> Select(int topNum, int filestate, int encryptstate, int regionId)
        {
            List<DmsEncryptionDataEntity> entity = new List<DmsEncryptionDataEntity>();
            List<DmsEncryptionDataEntity> returnlEntity = new List<DmsEncryptionDataEntity>();

            // The read runs in its own session, which is disposed before any of the per-row
            // updates below open theirs.
            using (var session = new DataAccessor().OpenSession())
            {
                var filestateEq = Restrictions.Eq(P<DmsEncryptionDataEntity>(p => p.FileState), filestate);

                ICriteria crit = session.CreateCriteria<DmsEncryptionDataEntity>();
                crit.Add(filestateEq);
                crit.Add(Restrictions.Eq(P<DmsEncryptionDataEntity>(p => p.FileRegionId), regionId));
                crit.Add(Restrictions.Eq(P<DmsEncryptionDataEntity>(p => p.EncryptState), encryptstate));

                // The second Order argument marks the order as ascending, so the earliest
                // EncryptCreateTime comes first and those rows are the first to be claimed.
                IProjection msg = Projections.Property(GetOrderBy("encrypt_createtime"));
                crit.AddOrder(new Order(msg, true));

                // Starting at row 0 with a maximum of topNum keeps only the first topNum rows of
                // that ordering.
                crit.SetFirstResult(0);
                crit.SetMaxResults(topNum);
                entity = crit.List<DmsEncryptionDataEntity>().ToList();
            }

            // With no rows, returnlEntity is still the empty list created above, so callers get an
            // empty list rather than null.
            if (entity != null && entity.Count > 0)
            {
                if (encryptstate == 4)
                {
                    foreach (var item in entity)
                    {
                        // The in-memory entity is set to 2 before the update, so the update
                        // parameter carries the new state.
                        item.EncryptState = 2;
                        // Each of the four property names is resolved through P, and every value
                        // is passed as a named parameter rather than written into the HQL text.
                        string hql = "UPDATE DmsEncryptionDataEntity SET "
                            + P<DmsEncryptionDataEntity>(p => p.EncryptState) + "=:encryptstate" +
                            " WHERE " + P<DmsEncryptionDataEntity>(p => p.FileVerId) + "=:oldFileVerId" +
                            " and " + P<DmsEncryptionDataEntity>(p => p.FileState) + "=:oldfilestate" +
                            " and " + P<DmsEncryptionDataEntity>(p => p.EncryptState) + "=:oldencryptstate" +
                            "";
                        DataAccessor da = new DataAccessor();
                        using (var session = da.OpenSession())
                        {
                            var query = session.CreateQuery(hql);
                            query.SetParameter("encryptstate", item.EncryptState);
                            query.SetParameter("oldFileVerId", item.FileVerId);
                            query.SetParameter("oldfilestate", item.FileState);
                            // The old state is fixed at 4, which matches the only branch this code
                            // runs in, so a row is switched to 2 only while it is still 4 in the
                            // database.
                            query.SetParameter("oldencryptstate", 4);
                            // A job whose update matched nothing was claimed elsewhere and is left
                            // out of the result.
                            if (query.ExecuteUpdate() == 0) continue;
                        }
                        returnlEntity.Add(item);
                    }
                }
                else
                {
                    // For any requested state other than 4, the rows go back exactly as read, with
                    // no update.
                    returnlEntity = entity;
                }
            }
            return returnlEntity;
        }

        /// <summary>
        /// The id argument overwrites entity.EncryptId before the base update runs, so the row that
        /// gets updated is chosen by that argument.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsEncryptionDataEntity entity, int encryptId)
        {
            entity.EncryptId = encryptId;
            UpdateByPrimaryKeys(entity);
        }

        /// <summary>
        /// Declared with new, so it hides the base Insert and simply forwards the entity to it.
        /// </summary>
        public new void Insert(DmsEncryptionDataEntity entity)
        {
            base.Insert(entity);
        }
    }
}
