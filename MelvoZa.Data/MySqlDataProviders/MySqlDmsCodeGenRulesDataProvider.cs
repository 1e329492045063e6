/*
 * Implements the dms_code_gen_rules provider by forwarding to the generic AccessBase for
 * DmsCodeGenRulesDataEntity, whose rows are keyed by the pair CodeType and CodeTypeId. Delete and
 * lookup by key build conditions on both key parts. Insert and update hand the entity to the base
 * class unchanged.
 */
using System.Collections.Generic;
using MelvoZa;
using MelvoZa.Package.DataAccess;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

using NHibernate;
using NHibernate.Criterion;

namespace MelvoZa.Data.MySqlDataProviders
{
	/// <summary>
	/// IDmsCodeGenRulesDataProvider.cs。
	/// (codesmith根据dbo.dms_code_gen_rules表的存储过程自动生成,禁止手工更改此类)
	///
	/// 功能： 数据提供接口实现类 - 编号规则数据提供接口实现类。
	/// 日期：2017/8/23 11:34:38
	/// </summary>
	public class MySqlDmsCodeGenRulesDataProvider : AccessBase<DmsCodeGenRulesDataEntity>, IDmsCodeGenRulesDataProvider
	{
		protected DataProviderFactory _dataProviderFactory;

		#region 构造函数
		public MySqlDmsCodeGenRulesDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
		}
		#endregion

		#region IDmsCodeGenRulesDataProvider接口实现
 		public void Insert(DmsCodeGenRulesDataEntity entity)
		{
			base.Insert(entity);
		}

		public void DeleteByPrimaryKeys(int CodeType, string CodeTypeId)
		{
			// Deletes only rows where both CodeTypeId and CodeType equal the given values.
			base.Delete(c => c.CodeTypeId == CodeTypeId
			                && c.CodeType == CodeType
			);
		}

		public void UpdateByPrimaryKeys(DmsCodeGenRulesDataEntity entity, int CodeType, string CodeTypeId)
		{
			base.UpdateByPrimaryKeys(entity);
		}

		public DmsCodeGenRulesDataEntity SelectByPrimaryKeys(int CodeType, string CodeTypeId)
		{
			// One Restrictions.Eq criterion per key part, each built from the value of P for that
			// property; SelectOne returns a single entity for the pair.
			List<ICriterion> criteria = new List<ICriterion>();
			criteria.Add(Restrictions.Eq(P<DmsCodeGenRulesDataEntity>(c => c.CodeType), CodeType));
			criteria.Add(Restrictions.Eq(P<DmsCodeGenRulesDataEntity>(c => c.CodeTypeId), CodeTypeId));
			return base.SelectOne(criteria);
		}
		#endregion	
	}
}
