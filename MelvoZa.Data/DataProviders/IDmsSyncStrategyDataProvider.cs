using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Data access for sync strategies keyed by int syncId. Note that DmsSyncExec uses a string
    /// syncId instead. The whereCause and sql arguments are raw query text.
    /// </summary>
    public interface IDmsSyncStrategyDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        void Insert(DmsSyncStrategyDataEntity entity);
        /// <summary>
        /// 根据主键（syncId）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int syncId);
        /// <summary>
        /// 按条件删除记录
        /// </summary>
        void Delete(string whereCause);
        /// <summary>
        /// 根据主键（syncId）更新一条记录
        /// </summary>
        void UpdateByPrimaryKeys(DmsSyncStrategyDataEntity entity, int syncId);
        /// <summary>
        /// 根据主键（syncId）读取一条记录
        /// </summary>
        DmsSyncStrategyDataEntity SelectByPrimaryKeys(int syncId);
        /// <summary>
        /// 按条件读取一条记录
        /// </summary>
        DmsSyncStrategyDataEntity SelectSingle(string whereCause);
        /// <summary>
        /// 读取表中所有数据
        /// </summary>
        List<DmsSyncStrategyDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// 多条件查询
        /// </summary>
        List<DmsSyncStrategyDataEntity> Select(string whereCause, string sortOrder);
        /// <summary>
        /// 自定义sql查询
        /// </summary>
        List<DmsSyncStrategyDataEntity> SelectCustom(string sql);
        /// <summary>
        /// 是否存在符合条件的记录
        /// </summary>
        bool IsExists(string whereCause);
    }
}
