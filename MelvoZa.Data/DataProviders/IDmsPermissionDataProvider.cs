/*
 * Declares insert, listing by instance id, a reset of permission types for an instance, and an
 * update that takes four integers starting with the instance id.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate;
using NHibernate.Criterion;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsPermissionDataProvider
    {
        void Insert(DmsPermissionDataEntity entity);
        List<DmsPermissionDataEntity> SelectByInstanceId(int instanceId);
        void ResetPermissionTypes(int instanceId);
        void Update(int instanceId, int index, int sordOrder, int level);
    }
}
