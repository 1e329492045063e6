/*
 * Stores converter configuration rows through the generic AccessBase, using HQL for listing and
 * for a bulk update. The constructor caches, in four string fields, the strings P yields for the
 * enabled flags. UpdateHide formats those strings into one HQL update that sets all four flags to
 * 0. SelectAll builds its query from TableName and can sort by ConfigId descending.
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
	/// IDmsConvertersconfigDataProvider.cs。
	/// (codesmith根据dbo.dms_convertersconfig表的存储过程自动生成,禁止手工更改此类)
	///
	/// 功能： 数据提供接口实现类 - 转换器参数配置表数据提供接口实现类。
	/// 日期：2017/8/23 11:34:38
	/// </summary>
	public class MySqlDmsConvertersconfigDataProvider : AccessBase<DmsConvertersconfigDataEntity>, IDmsConvertersconfigDataProvider
	{
		protected DataProviderFactory _dataProviderFactory;

		#region 构造函数
		public MySqlDmsConvertersconfigDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;
			// Computed once here because UpdateHide formats these strings into its HQL; they must
			// be set before that method runs.
			this._configEnabled = P<DmsConvertersconfigDataEntity>(p => p.ConfigEnabled);
			this._configH5Enabled = P<DmsConvertersconfigDataEntity>(p => p.ConfigH5Enabled);
            this._configAppEnabled= P<DmsConvertersconfigDataEntity>(p => p.ConfigAPPEnabled);
            this._configEnabledThumbnail = P<DmsConvertersconfigDataEntity>(p => p.ConfigEnabledThumbnail);
        }
		#endregion

		#region IDmsConvertersconfigDataProvider接口实现
 		public void Insert(DmsConvertersconfigDataEntity entity)
		{
			base.Insert(entity);
		}

		public void DeleteByPrimaryKeys(int configId)
		{
			base.DeleteByPrimaryKeys(configId);
		}

		public void UpdateByPrimaryKeys(DmsConvertersconfigDataEntity entity, int configId)
		{
			base.UpdateByPrimaryKeys(entity);
		}

		public DmsConvertersconfigDataEntity SelectByPrimaryKeys(int configId)
		{
			return base.SelectByPrimaryKeys(configId);
		}

		public List<DmsConvertersconfigDataEntity> SelectAll(bool isSortDesc)
		{
			// Without isSortDesc the HQL has no order clause, so the order is left to the
			// database. With it, " order by ", the ConfigId string from P and " desc" are
			// appended.
			string hql = "from " + TableName;

			if(isSortDesc){
				hql += " order by " + P<DmsConvertersconfigDataEntity>(c => c.ConfigId) + " desc";
			}
			return base.SelectByHQL(hql, null).ToList();
		}

		#endregion	

		protected string _configEnabled;

		protected string _configH5Enabled;

        private string _configAppEnabled;

        private string _configEnabledThumbnail;

        /// <summary>
        /// 强制将所有转换器配置为不开启
        /// </summary>
        public void UpdateHide()
        {
            // There is no WHERE clause, so every row in the table has all four flags set to 0 in a
            // single statement.
            string hql = string.Format("update {0}  set {1} = 0,{2}=0,{3}=0,{4}=0 ",this.TableName,_configEnabled,_configH5Enabled,this._configAppEnabled,_configEnabledThumbnail);
            UpdateBYHQL(hql, null);

        }
	}
}
