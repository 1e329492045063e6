using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Data access for storage space captures keyed by the string capture_id. The whereCause and
    /// sql arguments are raw query text, so callers must not build them from unchecked input.
    /// </summary>
    public interface IDmsStorageSpaceDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        void Insert(DmsStorageSpaceDataEntity entity);
        /// <summary>
        /// 根据主键（capture_id）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(string capture_id);
        /// <summary>
        /// 按条件删除记录
        /// </summary>
        void Delete(string whereCause);
        /// <summary>
        /// 根据主键（capture_id）更新一条记录
        /// </summary>
        void UpdateByPrimaryKeys(DmsStorageSpaceDataEntity entity, string capture_id);
        /// <summary>
        /// 根据主键（capture_id）读取一条记录
        /// </summary>
        DmsStorageSpaceDataEntity SelectByPrimaryKeys(string capture_id);
        /// <summary>
        /// 按条件读取一条记录
        /// </summary>
        DmsStorageSpaceDataEntity SelectSingle(string whereCause);
        /// <summary>
        /// 读取表中所有数据
        /// </summary>
        List<DmsStorageSpaceDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// 多条件查询
        /// </summary>
        List<DmsStorageSpaceDataEntity> Select(string whereCause, string sortOrder);
        /// /// <summary>
        /// 自定义sql查询
        /// </summary>
        List<DmsStorageSpaceDataEntity> SelectCustom(string sql);
        /// <summary>
        /// 是否存在符合条件的记录
        /// </summary>
        bool IsExists(string whereCause);
    }
}
