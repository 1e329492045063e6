using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Data access for print tasks keyed by printId. The whereCause and sql overloads take raw text
    /// that goes straight into the query, so callers must build those strings from values they
    /// control.
    /// </summary>
    public interface IDmsPrintTaskDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        void Insert(DmsPrintTaskDataEntity entity);
        /// <summary>
        /// 根据主键（printId）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int printId);
        /// <summary>
        /// 按条件删除记录
        /// </summary>
        void Delete(string whereCause);
        /// <summary>
        /// 根据主键（printId）更新一条记录
        /// </summary>
        void UpdateByPrimaryKeys(DmsPrintTaskDataEntity entity, int printId);
        /// <summary>
        /// 根据主键（printId）读取一条记录
        /// </summary>
        DmsPrintTaskDataEntity SelectByPrimaryKeys(int printId);
        /// <summary>
        /// 按条件读取一条记录
        /// </summary>
        DmsPrintTaskDataEntity SelectSingle(string whereCause);
        /// <summary>
        /// 读取表中所有数据
        /// </summary>
        List<DmsPrintTaskDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// 多条件查询
        /// </summary>
        List<DmsPrintTaskDataEntity> Select(string whereCause, string sortOrder);
        /// <summary>
        /// 自定义sql查询
        /// </summary>
        List<DmsPrintTaskDataEntity> SelectCustom(string sql);
        /// <summary>
        /// 是否存在符合条件的记录
        /// </summary>
        bool IsExists(string whereCause);
    }
}
