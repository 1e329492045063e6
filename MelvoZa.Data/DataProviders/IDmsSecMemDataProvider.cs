using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Data access for security category members. The key is the triple (cateId, memberType,
    /// memberId), and all three values are needed to identify one row. The whereCause and sql
    /// arguments are raw query text, so callers must not build them from unchecked input.
    /// </summary>
    public interface IDmsSecMemDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        void Insert(DmsSecMemDataEntity entity);

        /// <summary>
        /// 根据主键（cateId, memberType, memberId）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int cateId, int memberType, int memberId);
        /// <summary>
        /// 按条件删除记录
        /// </summary>
        void Delete(string whereCause);
        /// <summary>
        /// 根据主键（cateId, memberType, memberId）更新一条记录
        /// </summary>
        void UpdateByPrimaryKeys(DmsSecMemDataEntity entity, int cateId, int memberType, int memberId);
        /// <summary>
        /// 根据主键（cateId, memberType, memberId）读取一条记录
        /// </summary>
        DmsSecMemDataEntity SelectByPrimaryKeys(int cateId, int memberType, int memberId);
        /// <summary>
        /// 按条件读取一条记录
        /// </summary>
        DmsSecMemDataEntity SelectSingle(string whereCause);
        /// <summary>
        /// 读取表中所有数据
        /// </summary>
        List<DmsSecMemDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// 多条件查询
        /// </summary>
        List<DmsSecMemDataEntity> Select(string whereCause, string sortOrder);
        /// /// <summary>
        /// 自定义sql查询
        /// </summary>
        List<DmsSecMemDataEntity> SelectCustom(string sql);
        /// <summary>
        /// 是否存在符合条件的记录
        /// </summary>
        bool IsExists(string whereCause);
    }
}
