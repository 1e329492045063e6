/*
 * Persists and looks up table-identity rows through the generic AccessBase helpers, where each row
 * is keyed by its table name. The constructor resolves that property's name once, and
 * SelectByPrimaryKeys reuses it to build its equality criterion.
 */
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;
using System.Data.Common;
using MelvoZa.Package.DataAccess;
using MySql.Data.MySqlClient;
using NHibernate.Criterion;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
	/// MySqlDmsTableIdentityDataProvider
	/// </summary> 
	public class MySqlDmsTableIdentityDataProvider : AccessBase<DmsTableIdentityDataEntity>, IDmsTableIdentityDataProvider
	{
        private readonly string _columnTiTableName;

        /// <summary>
        /// 数据访问实体工厂类
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsTableIdentityDataProvider(DataProviderFactory dataProviderFactory)
		{
            _dataProviderFactory = dataProviderFactory;

            // P turns the property expression into the name string that Restrictions.Eq later
            // matches on.
            _columnTiTableName = P(p => p.TiTableName);
		}

		#region IDmsTableIdentityDataProvider成员
       
		public void Insert(DmsTableIdentityDataEntity entity)
		{
            if (entity != null)
            {
                base.Insert(entity);
            }
		}
          
        public void UpdateByPrimaryKeys(DmsTableIdentityDataEntity entity, string tiTableName)
		{
            if (entity != null)
            {
                // Only the entity is passed on; the tiTableName argument plays no part in which
                // row the one-argument overload updates.
                this.UpdateByPrimaryKeys(entity);
            }
		}
  
        public DmsTableIdentityDataEntity SelectByPrimaryKeys(string tiTableName)
		{
            // A single equality criterion on the table name goes to SelectOne.
            return this.SelectOne(new List<ICriterion>
                {
                    Restrictions.Eq(_columnTiTableName,tiTableName)
                });

		}

		#endregion
    }
}
