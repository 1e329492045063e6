/*
 * Persists converter strategies through the generic AccessBase. It adds an HQL delete by
 * StrategyId, an update that forces the given key onto the entity, and a listing that can be
 * sorted by StrategyId descending.
 */
using System.Collections.Generic;
using System.Linq;

using MelvoZa;
using MelvoZa.Package.DataAccess;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

using NHibernate;
using NHibernate.Criterion;

namespace MelvoZa.Data.MySqlDataProviders
{
	/// <summary>
	/// IDmsConvertersstrategyDataProvider.cs。
	/// (codesmith根据dbo.dms_convertersstrategy表的存储过程自动生成,禁止手工更改此类)
	///
	/// 功能： 数据提供接口实现类 - 转换器策略数据提供接口实现类。
	/// 日期：2017/8/23 11:34:38
	/// </summary>
	public class MySqlDmsConvertersstrategyDataProvider : AccessBase<DmsConvertersstrategyDataEntity>, IDmsConvertersstrategyDataProvider
	{
		protected DataProviderFactory _dataProviderFactory;

		#region 构造函数
		public MySqlDmsConvertersstrategyDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}
		#endregion

		#region IDmsConvertersstrategyDataProvider接口实现
 		public void DeleteByPrimaryKeys(int strategyId)
		{
			string id = P<DmsConvertersstrategyDataEntity>(p => p.StrategyId);//StrategyId
			// The same string serves as the property on the left and as the named parameter after
			// the colon. The dictionary key below must equal it for DeleteByHQL to bind
			// strategyId.
			string hql = id + "=:" +id;
			Dictionary<string, object> keys = new Dictionary<string, object>();
			keys.Add(id, strategyId);
			DeleteByHQL(hql,keys);
		}

		public void UpdateByPrimaryKeys(DmsConvertersstrategyDataEntity entity, int strategyId)
		{
			// The argument wins over the entity's own key: an entity holding 3 passed with
			// strategyId 8 is updated as 8, and the caller's object is left holding 8.
			entity.StrategyId = strategyId;
			UpdateByPrimaryKeys(entity);
		}

		public List<DmsConvertersstrategyDataEntity> SelectAll(bool isSortDesc)
		{
			// Without isSortDesc the HQL is just "from" plus TableName, so the order is left to
			// the database; with it, an order by on the StrategyId string from P, descending, is
			// appended.
			string hql = "from " + TableName;

			if(isSortDesc){
				hql += " order by " + P<DmsConvertersstrategyDataEntity>(c => c.StrategyId) + " desc";
			}
			return base.SelectByHQL(hql, null).ToList();
		}


		#endregion	
	}
}
