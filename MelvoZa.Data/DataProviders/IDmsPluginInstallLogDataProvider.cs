using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate;

namespace MelvoZa.Data.DataProviders
{
	/// <summary>
	/// Contract for plugin install logs; a row is keyed by client address, target version and plugin type.
	/// </summary>
	public interface IDmsPluginInstallLogDataProvider
	{
		/// <summary>
        /// 新增
		/// </summary>
		void Insert(DmsPluginInstallLogDataEntity entity);

		/// <summary>
		/// 删除
		/// </summary>
		void DeleteByPrimaryKeys(string installIpAdress, string targetVersion, int pluginType);
		/// <summary>
		/// Deletes by a raw where clause; an empty clause may match all rows.
		/// </summary>
		void Delete(string whereCause);

		/// <summary>
		/// 更新
		/// </summary>
		void UpdateByPrimaryKeys(DmsPluginInstallLogDataEntity entity);

        /// <summary>
		/// 查询
		/// </summary>
		DmsPluginInstallLogDataEntity SelectByPrimaryKeys(string installIpAdress, string targetVersion, int pluginType);
        /// <summary>
        /// Returns one row for a raw where clause.
        /// </summary>
        DmsPluginInstallLogDataEntity SelectSingle(string whereCause);
        List<DmsPluginInstallLogDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// Both arguments are raw query text.
        /// </summary>
        List<DmsPluginInstallLogDataEntity> Select(string whereCause, string sortOrder);
        /// <summary>
        /// Runs caller-written SQL as given.
        /// </summary>
        List<DmsPluginInstallLogDataEntity> SelectCustom(string sql);
        /// <summary>
        /// Returns true when the where clause matches a row.
        /// </summary>
        bool IsExists(string whereCause);
    }
}
