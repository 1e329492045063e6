using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Data access for sync executions keyed by the string syncId. The whereCause and sql arguments
    /// are raw query text, so callers must not build them from unchecked input.
    /// </summary>
    public interface IDmsSyncExecDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        void Insert(DmsSyncExecDataEntity entity);
        /// <summary>
        /// 根据主键（syncId）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(string syncId);
        /// <summary>
        /// 按条件删除记录
        /// </summary>
        void Delete(string whereCause);
        /// <summary>
        /// 根据主键（syncId）更新一条记录
        /// </summary>
        void UpdateByPrimaryKeys(DmsSyncExecDataEntity entity, string syncId);
        /// <summary>
        /// 根据主键（syncId）读取一条记录
        /// </summary>
        DmsSyncExecDataEntity SelectByPrimaryKeys(string syncId);
        /// <summary>
        /// 按条件读取一条记录
        /// </summary>
        DmsSyncExecDataEntity SelectSingle(string whereCause);
        /// <summary>
        /// 读取表中所有数据
        /// </summary>
        List<DmsSyncExecDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// 多条件查询
        /// </summary>
        List<DmsSyncExecDataEntity> Select(string whereCause, string sortOrder);
        /// <summary>
        /// 自定义sql查询
        /// </summary>
        List<DmsSyncExecDataEntity> SelectCustom(string sql);
        /// <summary>
        /// 是否存在符合条件的记录
        /// </summary>
        bool IsExists(string whereCause);
    }
}
