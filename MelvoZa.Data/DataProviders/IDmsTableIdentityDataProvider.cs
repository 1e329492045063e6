/*
 * Defines insert, update and read for table identity rows keyed by the string tiTableName.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Update takes the key separately from the entity, and the interface has no delete.
    /// </summary>
    public interface IDmsTableIdentityDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        void Insert(DmsTableIdentityDataEntity entity);
        /// <summary>
        /// 根据主键（tiTableName）更新一条记录
        /// </summary>
        void UpdateByPrimaryKeys(DmsTableIdentityDataEntity entity, string tiTableName);
        /// <summary>
        /// 根据主键（tiTableName）读取一条记录
        /// </summary>
        DmsTableIdentityDataEntity SelectByPrimaryKeys(string tiTableName);
    }
}
