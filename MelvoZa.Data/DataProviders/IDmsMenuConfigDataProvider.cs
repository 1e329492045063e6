/*
 * Declares read-only queries for menu configuration: an existence check from NHibernate criteria
 * and list lookups by module, type and parent ids.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate;
using NHibernate.Criterion;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsMenuConfigDataProvider
    {
        bool IsExists(IList<ICriterion> expresses);
		List<DmsMenuConfigDataEntity> GetMenuConfigTypeList(string moduleType);
		List<DmsMenuConfigDataEntity> GetMenuConfigTypeList(string moduleType, string type);
		/// <summary>
		/// parentIds is a single string, not a list.
		/// </summary>
		List<DmsMenuConfigDataEntity> GetMenuConfigByParentId(string parentIds, string typeName, string moduleName);
    }
}
