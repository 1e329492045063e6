using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 文件操作冲突DataProvider接口
    /// </summary>
    public interface IDmsFileConflictDataProvider
    {
        /// <summary>
        /// 获取冲突
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="orderField">排序字段</param>
        /// <param name="descending">是否倒序</param>
        /// <param name="pageIndex">页数</param>
        /// <param name="pageSize">每页大小</param>
        /// <param name="totalCount">总数</param>
        /// <returns></returns>
        List<DmsFileConflictDataEntity> SelectNotSolveConflictList(int userId, string orderField, bool descending, int pageIndex, int pageSize, out int totalCount);
    }
}
