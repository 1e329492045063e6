/*
 * Declares the contract for login logs, operation logs, manager operation logs and system logs,
 * covering search, export, archiving and write calls. Paged queries take pageNum and pageSize and
 * report totals through out parameters. The InsertSystemLog overloads are asynchronous and return
 * Task<int>. Some queries are scoped by a token, and others take a user id or a search object
 * instead.
 */
using System;
using System.Collections.Generic;

namespace MelvoZa.Services
{
    public interface ILogManagement : IBaseManagement
    {
        /// <summary>
        /// 按登录名、登录时间登录类型查询
        /// </summary>
        int GetLoginList(string loginName, DateTime startTime, DateTime endTime, int type, out List<MelvoZa.Log.ILogLogin> list);

        /// <summary>
        /// Unfiltered paging over login records; LogSearch below adds the same filters that
        /// GetLoginList uses.
        /// </summary>
        int GetAllLoginList(int pageNum, int pageSize, out int pageCount, out int totalCount, out List<MelvoZa.Log.ILogLogin> list);

        int LogSearch(string loginName, DateTime startTime, DateTime endTime, int type, int pageNum, int pageSize, out int pageCount, out int totalCount, out List<MelvoZa.Log.ILogLogin> list);

        /// <summary>
        /// Filters by single ids and names; the plural overload below takes optIds and userIds
        /// arrays plus maxLevel, curLevel and memberName.
        /// </summary>
        int GetLogOperationByCondition(string token, int pageNum, int pageSize, out int pageCount, out int totalCount, int destId, string destName, int optId, int sourceId, string sourceName, int optSourceParentId, string optSourceParentName, DateTime optTimeStart, DateTime optTimeEnd, string optType, int userId, string userRealName, out List<MelvoZa.Log.ILogOperation> logOperationList);

        int GetLogOperationByConditions(string token, int maxLevel, int curLevel, int pageNum, int pageSize, out int pageCount, out int totalCount, int destId, string destName, int[] optIds, int sourceId, string sourceName, int optSourceParentId, string optSourceParentName, DateTime optTimeStart, DateTime optTimeEnd, string optType, int[] userIds, string userRealName, string memberName, out List<MelvoZa.Log.ILogOperation> logOperationList);

        /// <summary>
        /// Reports actualPageSize rather than a page count, alongside totalCount.
        /// </summary>
        int GetDocOperationLogs(string token, int entryType, int entryId, int pageNum, int pageSize, out int actualPageSize, out int totalCount, out List<MelvoZa.Log.ILogOperation> operationLogs);

        int GetCurUserId(string token, out int userId);

        /// <summary>
        /// 根据条件生成Excel
        /// </summary>
        int GetLogLoginByConditionToExcel(string loginName, DateTime startTime, DateTime endTime, int type, out List<MelvoZa.Log.ILogLogin> list);

        /// <summary>
        /// 归档登录日志
        /// </summary>
        /// <param name="day">归档day天前的日志</param>
        int ArchiveLoginLog(int day, out string errorInfo);

        /// <summary>
        /// User names, file name and operation types are passed here as single strings, not arrays.
        /// </summary>
        int GetOptDescLogs(String token, int pageNum, int pageSize, string userRealNames, string fileName, string optTypes, out int totalCount, out List<MelvoZa.Log.ILogOptDesc> listLogOptDesc);

        /// <summary>
        /// Writes one operation record for an entry identified by entryId and entryType.
        /// </summary>
        int AddOpterationLog(string token, int optResult, int entryId, int entryType, int optType, string optContent);

        int GetSignInLogs(MelvoZa.Dto.Org.SignInLogSearchInfo searchInfo, out IList<MelvoZa.ESProvider.Dto.SignLogDto> logs);

        /// <summary>
        /// 保存管理操作日志
        /// </summary>
        int AddManagerOptLog(string token, MelvoZa.Log.LogManagerOptDesc info);

        /// <summary>
        /// 直接提交用户名
        /// </summary>
        int AddManagerOptLog(int userId, MelvoZa.Log.LogManagerOptDesc info);

        /// <summary>
        /// Search criteria arrive in one object, and results come back as an IList with totalCount.
        /// </summary>
        int GetManagerOptLogs(MelvoZa.Log.LogManagerOptDecSearchInfo searchInfo, out int totalCount, out IList<MelvoZa.Log.LogManagerOptDesc> logs);

        /// <summary>
        /// 按多个userId、optType时间段、文件名称，查询文件操作列表
        /// </summary>
        int GetLogOperationFilePermChangeByCondition(string token, int pageNum, int pageSize, out int pageCount, out int totalCount, int destId, int recursive, string destName, int[] optId, int sourceId, string sourceName, int optSourceParentId, string optSourceParentName, DateTime optTimeStart, DateTime optTimeEnd, string optType, int[] userIds, string userRealName, string memberName, out List<MelvoZa.Log.ILogOperation> logOperationList);

        int GetPublishFileDownloadCount(int fileId, string code);

        int GetFilePublishPreviewCount(int fileId, string code);

        /// <summary>
        /// Five asynchronous overloads record a system log entry under a module and an operation
        /// type. The entry can be a title with old and new values, plain content, a list of
        /// strings, or a source and destination of any type T, either singly or as lists.
        /// </summary>
        System.Threading.Tasks.Task<int> InsertSystemLog(int operatorId, MelvoZa.Log.SystemLogOptModuelEnum moduel, MelvoZa.Log.SystemLogOptTypeEnum operationType, string title, string oValue, string nValue);

        System.Threading.Tasks.Task<int> InsertSystemLog(int operatorId, MelvoZa.Log.SystemLogOptModuelEnum moduel, MelvoZa.Log.SystemLogOptTypeEnum operationType, string content);

        System.Threading.Tasks.Task<int> InsertSystemLog(int operatorId, MelvoZa.Log.SystemLogOptModuelEnum moduel, MelvoZa.Log.SystemLogOptTypeEnum operationType, List<string> source);

        System.Threading.Tasks.Task<int> InsertSystemLog<T>(int operatorId, MelvoZa.Log.SystemLogOptModuelEnum moduel, MelvoZa.Log.SystemLogOptTypeEnum operationType, T source, T destination);

        System.Threading.Tasks.Task<int> InsertSystemLog<T>(int operatorId, MelvoZa.Log.SystemLogOptModuelEnum moduel, MelvoZa.Log.SystemLogOptTypeEnum operationType, List<T> source, List<T> destination);

        /// <summary>
        /// Returns the count as a long, unlike the int totals of the other searches.
        /// </summary>
        int GetSystemLogList(MelvoZa.Api.Log.SystemLogSearchModel search, out long count, out List<MelvoZa.ESProvider.Dto.SystemLogDto> logs);

    }
}
