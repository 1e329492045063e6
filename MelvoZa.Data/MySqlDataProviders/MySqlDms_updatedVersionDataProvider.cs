/*
 * Reads and writes Dms_updatedVersionDataEntity records through the inherited AccessBase
 * operations, with NHibernate criteria for filtering and LINQ for the optional descending sort by
 * VersionNumber.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;

using System.Data;

using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDms_updatedVersionDataProvider : AccessBase<Dms_updatedVersionDataEntity>, IDms_updatedVersionDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDms_updatedVersionDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        #region IDms_updatedVersionDataProvider Members


        public void Insert(Dms_updatedVersionDataEntity entity)
        {
            base.Insert(entity);
        }

        /// <summary>
        /// Overwrites entity.Versionid with the given key before handing the entity to the
        /// single-argument UpdateByPrimaryKeys overload, so the key argument wins over whatever the
        /// entity carried.
        /// </summary>
        public void UpdateByPrimaryKeys(MelvoZa.Data.DataEntities.Dms_updatedVersionDataEntity entity
             , string versionid)
        {
            entity.Versionid = versionid;
            UpdateByPrimaryKeys(entity);
        }



        public MelvoZa.Data.DataEntities.Dms_updatedVersionDataEntity SelectSingle(IList<ICriterion> expressions)
        {
            return base.SelectOne(expressions);
        }

        /// <summary>
        /// When isSortDesc is true the rows from SelectAll() are reordered by VersionNumber,
        /// highest first; otherwise they come back in the order SelectAll() yields them.
        /// </summary>
        public List<MelvoZa.Data.DataEntities.Dms_updatedVersionDataEntity> SelectAll(Boolean isSortDesc)
        {
            if (isSortDesc)
                return SelectAll().OrderByDescending(o => o.VersionNumber).ToList();
            return SelectAll().ToList();
        }

        /// <summary>
        /// Filters on ProductType equal to proType through a single NHibernate equality criterion,
        /// then applies the same optional VersionNumber descending sort as SelectAll.
        /// </summary>
        public List<MelvoZa.Data.DataEntities.Dms_updatedVersionDataEntity> SelectCurrentAll(Int32 proType, Boolean isSortDesc)
        {
            var expressions = new List<ICriterion>();
            expressions.Add(Restrictions.Eq(P(p => p.ProductType), proType));
  

            if (isSortDesc)
                return Select(new NHibernateQueryParameter { QueryExpresses = expressions }).OrderByDescending(o => o.VersionNumber).ToList();
            return Select(new NHibernateQueryParameter { QueryExpresses = expressions }).ToList();
        }


        #endregion
    }
}
