/*
 * Declares storage for instance config entries, each identified by an instance id together with a
 * config name.
 */
using System.Collections;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate;
using NHibernate.Criterion;

namespace MelvoZa.Data.DataProviders
{
	public interface IDmsInstanceCfgDataProvider
    {
		/// <summary>
        /// 新增
		/// </summary>
		void Insert(DmsInstanceCfgDataEntity entity);

        void DeleteByPrimaryKeys(int instanceId, string cfgName);
		/// <summary>
		/// Deletes by a where text with its values passed separately in the dictionary.
		/// </summary>
		void Delete(string hqlWhere, IDictionary parameters);

		void UpdateByPrimaryKeys(DmsInstanceCfgDataEntity entity, int instanceId, string cfgName);
        DmsInstanceCfgDataEntity SelectByPrimaryKeys(int instanceId, string cfgName);
    }
}
