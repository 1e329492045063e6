using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Managers.Document
{
    using System;

    /// <summary>
    /// 关于团队日志的操作.
    /// </summary>
    public interface IEDoc2TeamLogManager
    {

        /// <summary>
        /// 根据团队Id 分页查询日志
        /// </summary>
        int GetTeamLogByTeamId(int page, int pageSize, DateTime startTime, DateTime endTime, int teamId, out int totalCount, out List<DmsTeamlogDataEntity> teamLogList);

        /// <summary>
        /// 创建团队日志.
        /// </summary>
        int CreateTeamLog(DmsTeamlogDataEntity teamLog);

        
        /// <summary>
        /// 通过团队Id获取长度限制条数的日志列表
        /// </summary>
        int GetTeamLogsByTeamId(int teamId, int pageNum, int pageSize, out int totalCount, out List<DmsTeamlogDataEntity> list);

        /// <summary>
        /// 获取个人空间日志
        /// </summary>
        int GetTeamlogsByUserId(int userId, int pageNum, int pageSize, out int totalCount, out List<DmsTeamlogDataEntity> list);

    }
}
