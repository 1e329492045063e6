using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Data access for tags keyed by tagId. Tags are grouped by instance. The whereCause and sql
    /// arguments are raw query text, so callers must not build them from unchecked input.
    /// </summary>
    public interface IDmsTagDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        void Insert(DmsTagDataEntity entity);
        /// <summary>
        /// 根据主键（tagId）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int tagId);
        /// <summary>
        /// 按条件删除记录
        /// </summary>
        void Delete(string whereCause);

        /// <summary>
        /// Deletes every tag of an instance.
        /// </summary>
        void DeleteByInstanceId(int instanceId);
        /// <summary>
        /// 根据主键（tagId）更新一条记录
        /// </summary>
        void UpdateByPrimaryKeys(DmsTagDataEntity entity, int tagId);
        /// <summary>
        /// 根据主键（tagId）读取一条记录
        /// </summary>
        DmsTagDataEntity SelectByPrimaryKeys(int tagId);
        /// <summary>
        /// 按条件读取一条记录
        /// </summary>
        DmsTagDataEntity SelectSingle(string whereCause);
        /// <summary>
        /// 读取表中所有数据
        /// </summary>
        List<DmsTagDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// 多条件查询
        /// </summary>
        List<DmsTagDataEntity> Select(string whereCause, string sortOrder);
        /// <summary>
        /// 根据instanceId读取对应的Tag标签数据
        /// </summary>
        List<DmsTagDataEntity> SelectByInstanceId(int instanceId);
        /// /// <summary>
        /// 自定义sql查询
        /// </summary>
        List<DmsTagDataEntity> SelectCustom(string sql);
        /// <summary>
        /// 是否存在符合条件的记录
        /// </summary>
        bool IsExists(string whereCause);
    }
}
