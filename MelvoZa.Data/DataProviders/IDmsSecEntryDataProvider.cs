using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Data access for security entries. The key is the pair (entryType, entryId), and both values
    /// are needed to identify one row. The whereCause and sql arguments are raw query text, so
    /// callers must not build them from unchecked input.
    /// </summary>
    public interface IDmsSecEntryDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        void Insert(DmsSecEntryDataEntity entity);
        /// <summary>
        /// 根据主键（entryType, entryId）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int entryType, int entryId);
        /// <summary>
        /// 按条件删除记录
        /// </summary>
        void Delete(string whereCause);
        /// <summary>
        /// 根据主键（entryType, entryId）更新一条记录
        /// </summary>
        void UpdateByPrimaryKeys(DmsSecEntryDataEntity entity, int entryType, int entryId);
        /// <summary>
        /// 根据主键（entryType, entryId）读取一条记录
        /// </summary>
        DmsSecEntryDataEntity SelectByPrimaryKeys(int entryType, int entryId);
        /// <summary>
        /// 按条件读取一条记录
        /// </summary>
        DmsSecEntryDataEntity SelectSingle(string whereCause);
        /// <summary>
        /// 读取表中所有数据
        /// </summary>
        List<DmsSecEntryDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// 多条件查询
        /// </summary>
        List<DmsSecEntryDataEntity> Select(string whereCause, string sortOrder);
        /// /// <summary>
        /// 自定义sql查询
        /// </summary>
        List<DmsSecEntryDataEntity> SelectCustom(string sql);
        /// <summary>
        /// 是否存在符合条件的记录
        /// </summary>
        bool IsExists(string whereCause);
    }
}
