/*
 * Declares insert, delete-by-id and list-all operations for MobileTerminalUpgradeDataEntity
 * records, with isSortDesc choosing the direction of the full listing.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IMobileTerminalUpgradeDataProvider
    {
        /// <summary>
        /// 插入
        /// </summary>		
        void Insert(MobileTerminalUpgradeDataEntity entity);

        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByPrimaryKeys(int iD);

        /// <summary>
        /// 查询
        /// </summary>		
        List<MobileTerminalUpgradeDataEntity> SelectAll(bool isSortDesc);		
        		

    }
}
