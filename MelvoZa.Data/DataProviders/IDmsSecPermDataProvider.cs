using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Data access for category permissions. The key is the pair (cateId, permLevel), and both
    /// values are needed to identify one row. The whereCause and sql arguments are raw query text,
    /// so callers must not build them from unchecked input.
    /// </summary>
    public interface IDmsSecPermDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        void Insert(DmsSecPermDataEntity entity);
        /// <summary>
        /// 根据主键（cateId, permLevel）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int cateId, int permLevel);
        /// <summary>
        /// 按条件删除记录
        /// </summary>
        void Delete(string whereCause);
        /// <summary>
        /// 根据主键（cateId, permLevel）更新一条记录
        /// </summary>
        void UpdateByPrimaryKeys(DmsSecPermDataEntity entity, int cateId, int permLevel);
        /// <summary>
        /// 根据主键（cateId, permLevel）读取一条记录
        /// </summary>
        DmsSecPermDataEntity SelectByPrimaryKeys(int cateId, int permLevel);
        /// <summary>
        /// 按条件读取一条记录
        /// </summary>
        DmsSecPermDataEntity SelectSingle(string whereCause);
        /// <summary>
        /// 读取表中所有数据
        /// </summary>
        List<DmsSecPermDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// 多条件查询
        /// </summary>
        List<DmsSecPermDataEntity> Select(string whereCause, string sortOrder);
        /// /// <summary>
        /// 自定义sql查询
        /// </summary>
        List<DmsSecPermDataEntity> SelectCustom(string sql);
        /// <summary>
        /// 是否存在符合条件的记录
        /// </summary>
        bool IsExists(string whereCause);
    }
}
