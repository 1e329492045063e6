/*
 * Declares a criteria-based existence check and a query whose result comes back as an
 * object-to-object dictionary.
 */
using System.Collections;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;

namespace MelvoZa.Data.DataProviders
{
	public interface IDmsObjtagsDataProvider
	{
		bool IsExists(IList<ICriterion> expresses);
		Dictionary<object, object> SelectCustom(string hql, IDictionary parameters);
    }
}
