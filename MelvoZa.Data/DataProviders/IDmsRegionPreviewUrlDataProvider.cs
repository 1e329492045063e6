/*
 * Defines storage of preview URLs tied to a configuration id: single and list inserts, a delete by
 * config, and reads by config alone or by config and region.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsRegionPreviewUrlDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        void Insert(DmsRegionPreviewUrlDataEntity entity);

        /// <summary>
        /// Batch form of Insert that takes a whole list of preview URL entities in one call.
        /// </summary>
        void InsertPreviewUrls(List<DmsRegionPreviewUrlDataEntity> entityList);

        /// <summary>
        /// 删除预览url根据配置id
        /// </summary>
        void DeletePreviewUrlsByConfigId(int configId);

        /// <summary>
        /// 根据配置id查询对应的预览url
        /// </summary>
        List<DmsRegionPreviewUrlDataEntity> GetPreviewUrlListByConfigId(int configId);

        /// <summary>
        /// 获取预览url列表根据条件
        /// </summary>
        List<DmsRegionPreviewUrlDataEntity> GetPreviewUrlListByParams(int configId,int regionId);
    }
}
