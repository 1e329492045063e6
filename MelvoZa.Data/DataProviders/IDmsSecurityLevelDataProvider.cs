/*
 * Defines insert, update and full read for security levels.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsSecurityLevelDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        void Insert(DmsSecurityLevelDataEntity entity);
        /// <summary>
        /// Updates the row identified by securityLevelId with the values in entity.
        /// </summary>
        void UpdateByPrimaryKeys(DmsSecurityLevelDataEntity entity, int securityLevelId);
        /// <summary>
        /// 读取表中所有数据
        /// </summary>
        List<DmsSecurityLevelDataEntity> SelectAll(bool isSortDesc);
    }
}
