/*
 * Declares login-log operations: recording an attempt by login name, IP and result, and reading or
 * deleting entries by user, by name and time range, by cutoff time or by day count.
 */
namespace MelvoZa.Managers.Log
{
    using System;
    using System.Collections.Generic;
    using MelvoZa.Data.DataEntities;

    /// <summary> 登录日志管理类 </summary>
    public interface IEDoc2LoginLogManager
    {
        int AddLog(string loginName, string loginIp, int loginResult);

        int GetLogsByUserId(int userId, out List<LogLoginDataEntity> list);

        int GetLoginList(string loginName, DateTime startTime, DateTime endTime, int type, out List<LogLoginDataEntity> list);

        int GetAllLoginList(out List<LogLoginDataEntity> list);

        int DeleteLoginLogByTime(DateTime time);

        /// <summary>
        /// Takes a count of days, whereas DeleteLoginLogByTime takes an absolute DateTime; the two
        /// getters below follow the same split.
        /// </summary>
        int DeleteLoginLogByDay(int day);

        int GetLoginLogByTime(DateTime time, out List<LogLoginDataEntity> entityList);

        int GetLoginLogByDay(int day, out List<LogLoginDataEntity> entityList);
    }
}
