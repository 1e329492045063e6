/*
 * Defines insert, delete, update and key read for security domain strategies keyed by int id.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Insert returns an untyped object, and UpdateByPrimaryKeys carries the id to update inside
    /// the entity.
    /// </summary>
    public interface IDmsSecurityDomainStrategyDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        object Insert(DmsSecurityDomainStrategyDataEntity entity);

        /// <summary>
        /// 根据主键（id）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int id);

        /// <summary>
        /// 根据主键（id）更新一条记录
        /// </summary>
        void UpdateByPrimaryKeys(DmsSecurityDomainStrategyDataEntity entity);
        /// <summary>
        /// 根据主键（id）读取一条记录
        /// </summary>
        DmsSecurityDomainStrategyDataEntity SelectByPrimaryKeys(int id);
    }
}
