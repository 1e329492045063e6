/*
 * Defines lookup of product configuration by a ptype integer, and an update that sets the OEM flag
 * for a given type id.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsProductConfigDataProvider
    {
        /// <summary>
        /// 根据收费还是免费产品获取类型
        /// </summary>
        DmsProductConfigDataEntity GetListByPType(int ptype);

        /// <summary>
        /// 根据Id修改OEM定制
        /// </summary>
        void UpdateProductCfgOemById(int typeId, int isOem);
    }
}
