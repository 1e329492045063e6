/*
 * Defines delete, update and full read for preview setting rows, keyed by an int settingid.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Update takes the settingid key separately from the entity that carries the new values.
    /// </summary>
    public interface IDmsPreviewsettingDataProvider
    {
        /// <summary>
        /// 根据主键（settingid）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int settingid);
        /// <summary>
        /// 根据主键（settingid）更新一条记录
        /// </summary>
        void UpdateByPrimaryKeys(DmsPreviewsettingDataEntity entity, int settingid);
        /// <summary>
        /// 读取表中所有数据
        /// </summary>
        List<DmsPreviewsettingDataEntity> SelectAll();
    }
}
