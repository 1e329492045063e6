using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Data access for security categories keyed by cateId. The whereCause and sql arguments are
    /// raw query text, so callers must not build them from unchecked input.
    /// </summary>
    public interface IDmsSecCateDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        void Insert(DmsSecCateDataEntity entity);
        /// <summary>
        /// 根据主键（cateId）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int cateId);
        /// <summary>
        /// 按条件删除记录
        /// </summary>
        void Delete(string whereCause);
        /// <summary>
        /// 根据主键（cateId）更新一条记录
        /// </summary>
        void UpdateByPrimaryKeys(DmsSecCateDataEntity entity, int cateId);
        /// <summary>
        /// 根据主键（cateId）读取一条记录
        /// </summary>
        DmsSecCateDataEntity SelectByPrimaryKeys(int cateId);
        /// <summary>
        /// 按条件读取一条记录
        /// </summary>
        DmsSecCateDataEntity SelectSingle(string whereCause);
        /// <summary>
        /// 读取表中所有数据
        /// </summary>
        List<DmsSecCateDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// 多条件查询
        /// </summary>
        List<DmsSecCateDataEntity> Select(string whereCause, string sortOrder);
        /// <summary>
        /// 自定义sql查询
        /// </summary>
        List<DmsSecCateDataEntity> SelectCustom(string sql);
        /// <summary>
        /// 是否存在符合条件的记录
        /// </summary>
        bool IsExists(string whereCause);
    }
}
