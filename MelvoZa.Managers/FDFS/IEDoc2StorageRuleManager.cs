/*
 * Declares create, read, update and delete for storage rules keyed by storageRuleId, plus listing
 * them all or by rule type.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.FDFS
{
    public interface IEDoc2StorageRuleManager
    {
        int Create(DmsStorageRuleDataEntity storageRuleDataEntity);

        int GetById(int storageRuleId, out DmsStorageRuleDataEntity storageRuleDataEntity);

        int Update(DmsStorageRuleDataEntity storageRuleDataEntity);

        int Remove(int storageRuleId);

        int GetAll(out List<DmsStorageRuleDataEntity> storageRuleList);

        /// <summary>
        /// Filters by an int rule type code.
        /// </summary>
        int GetByStorageRuleType(int storageRuleType, out List<DmsStorageRuleDataEntity> storageRuleList);
    }
}
