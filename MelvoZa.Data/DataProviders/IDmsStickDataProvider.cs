/*
 * Defines insert, delete by int stickId and full read for stick records; there is no update or
 * single-row read. The SelectAll flag sets sort direction.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsStickDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        void Insert(DmsStickDataEntity entity);
        /// <summary>
        /// 根据主键（stickId）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int stickId);
        /// <summary>
        /// 读取表中所有数据
        /// </summary>
        List<DmsStickDataEntity> SelectAll(bool isSortDesc);
    }
}
