/*
 * Provides ScanLocalControl rows through the NHibernate base access class, keyed on
 * ScanLocalControlId. Insert, delete, update and single reads forward to the base methods, while a
 * descending listing loads every row and sorts it in memory.
 */
using System.Linq;
using NHibernate.Criterion;
using System.Collections.Generic;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
	public class MySqlScanLocalControlDataProvider : AccessBase<ScanLocalControlDataEntity>, IScanLocalControlDataProvider
	{
		#region Protected Fileds
		protected DataProviderFactory _dataProviderFactory;
		#endregion

		#region constructor
		public MySqlScanLocalControlDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}
		#endregion

		#region public methods
		/// <summary>
		/// 插入ScanLocalControl
		/// </summary>
		/// <param name="entity">插入的实体对象。</param>
		public void Insert(ScanLocalControlDataEntity entity)
		{
            // The base call runs the inherited insert; without the base prefix this method would
            // call itself.
            base.Insert(entity);
		}

        /// <summary>
        /// 按主键删除ScanLocalControl
        /// </summary>
        /// <param name="scanLocalControlId"></param>
        public void DeleteByPrimaryKeys(int scanLocalControlId)
        {
            base.DeleteByPrimaryKeys(scanLocalControlId);
        }

		/// <summary>
		/// 按主键保存ScanLocalControl
		/// </summary>
		/// <param name="entity">要保存的实体对象。</param>
		/// <param name="scanLocalControlId">主键。</param>
		public void UpdateByPrimaryKeys(ScanLocalControlDataEntity entity, int scanLocalControlId)
		{
			// The id argument replaces the entity's own id, so it decides which row the base
			// update writes.
			entity.ScanLocalControlId = scanLocalControlId;
            UpdateByPrimaryKeys(entity);
		}

		/// <summary>
		/// 按主键读取ScanLocalControl
		/// </summary>
		/// <param name="scanLocalControlId"></param>
		/// <returns></returns>
		public ScanLocalControlDataEntity SelectByPrimaryKeys(int scanLocalControlId)
		{
			//添加查询条件
			IList<NHibernate.Criterion.ICriterion> queryCriterions = new List<ICriterion>();
			// Single equality criterion on the id, so at most the row with that key is expected
			// back.
			queryCriterions.Add(Restrictions.Eq(P(p => p.ScanLocalControlId), scanLocalControlId));

			return SelectOne(queryCriterions);
		}
        
        /// <summary>
        /// 读取全部ScanLocalControl
        /// </summary>
        /// <returns></returns>
        public List<ScanLocalControlDataEntity> SelectAll(bool isSortDesc)
        {
            if (!isSortDesc)
                return SelectAll().ToList();

            // The descending path loads all rows through the base SelectAll and orders them by id
            // with LINQ in memory, not in the query.
            return SelectAll().OrderByDescending(o => o.ScanLocalControlId).ToList();
        }
		#endregion
	}
}
