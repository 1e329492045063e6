/*
 * Defines insert, delete, update and key read for search labels keyed by int labelId.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Insert returns an untyped object, and UpdateByPrimaryKeys takes only the entity, so the
    /// labelId to update travels inside it.
    /// </summary>
    public interface IDmsSearchLabelDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        object Insert(DmsSearchLabelDataEntity entity);
        /// <summary>
        /// 根据主键（labelId）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int labelId);

        /// <summary>
        /// 根据主键（labelId）更新一条记录
        /// </summary>
        void UpdateByPrimaryKeys(DmsSearchLabelDataEntity entity);

        /// <summary>
        /// 根据主键（labelId）读取一条记录
        /// </summary>
        DmsSearchLabelDataEntity SelectByPrimaryKeys(int labelId);
    }
}
