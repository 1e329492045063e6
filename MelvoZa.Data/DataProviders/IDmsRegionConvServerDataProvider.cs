/*
 * Defines one insert for region conversion server records, which returns an untyped object.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsRegionConvServerDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        object Insert(DmsRegionConvServerDataEntity entity);
    }
}
