/*
 * Defines storage rules keyed by int storageRuleId: insert returning an untyped object, delete,
 * key read, full read and a list read by rule type.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// SelectByStorageRuleType takes its type through the int parameter storagteRuleType.
    /// </summary>
    public interface IDmsStorageRuleDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        object Insert(DmsStorageRuleDataEntity entity);
        /// <summary>
        /// 根据主键（storageRuleId）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int storageRuleId);
        /// <summary>
        /// 根据主键（storageRuleId）读取一条记录
        /// </summary>
        DmsStorageRuleDataEntity SelectByPrimaryKeys(int storageRuleId);
        /// <summary>
        /// 根据存储规则类型读取
        /// </summary>
        List<DmsStorageRuleDataEntity> SelectByStorageRuleType(int storagteRuleType);
        /// <summary>
        /// 读取表中所有数据
        /// </summary>
        List<DmsStorageRuleDataEntity> SelectAll(bool isSortDesc);
    }
}
