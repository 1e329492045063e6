/*
 * Defines insert and full read for share members; the SelectAll flag is named isSortDesc.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsShareMemberDataProvider
    {
        void Insert(DmsShareMemberDataEntity entity);

        /// <summary>
        /// 读取表中所有数据
        /// </summary>
        List<DmsShareMemberDataEntity> SelectAll(bool isSortDesc);
    }
}
