/*
 * Defines storage areas keyed by int areaId: insert, delete, update with an explicit key and key
 * read.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsStorageAreaDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        void Insert(DmsStorageAreaDataEntity entity);
        /// <summary>
        /// 根据主键（areaId）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int areaId);
        /// <summary>
        /// 根据主键（areaId）更新一条记录
        /// </summary>
        void UpdateByPrimaryKeys(DmsStorageAreaDataEntity entity, int areaId);
        /// <summary>
        /// 根据主键（areaId）读取一条记录
        /// </summary>
        DmsStorageAreaDataEntity SelectByPrimaryKeys(int areaId);
        /// <summary>
        /// List lookup for one instanceId, unlike the single-row key read above.
        /// </summary>
        List<DmsStorageAreaDataEntity> SelectByInstanceId(int instanceId);
    }
}
