/*
 * Persists sync logs, organisation sync records, per-run sync records and sync service settings
 * through one static DocumentManagement instance, which must be assigned before any method runs.
 * The two log writers insert a new row stamped with DateTime.Now and catch every exception,
 * printing it to the console, so logging does not throw to the caller. LogSyncRecord picks update
 * or insert from the entity's Id and relies on MapRecord to merge the entity into any stored row.
 * The config updaters load a SyncConfigData row by id, change it and write it back. They do
 * nothing when the row is missing and do not catch errors.
 */
using MelvoZa.SyncApi;
using MelvoZa.SyncData.Model;
using MelvoZa.SyncManager;
using System;
using MelvoZa.Package.Log;

namespace MelvoZa.SyncServer
{
    public class LogUtil
    {
        #region 存储同步日志
        /// <summary>
        /// Shared by every method here. When it is null, the log methods only print the resulting
        /// error, while UpdateConfigType and UpdateVersions throw.
        /// </summary>
        public static DocumentManagement documentManagement { get; set; }
        /// <summary>
        /// LogWriter存储日志
        /// </summary>
        /// <param name="title"></param>
        /// <param name="LogType"></param>
        /// <param name="type"></param>
        /// <param name="text"></param>
        public static void LogWriter(string title, LogType LogType,int type,string text)
        {
            try
            {
                // The enum is stored as its integer value, so renumbering LogType would change the
                // meaning of rows already saved.
                documentManagement.SyncLogData.Insert(new SyncLogModel()
                {
                    LogCentent = text,
                    LogTime = DateTime.Now,
                    LogTitle = title,
                    LogType = (int)LogType,

                    Type = type
                });
            }
            catch (Exception ex)
            {
                Console.WriteLine("LogWriter存储日志时出错:" + ex);
            }
        }
        /// <summary>
        /// LogOrgWriter 存储同步日志
        /// </summary>
        /// <param name="title"></param>
        /// <param name="RecordType"></param>
        /// <param name="operationType"></param>
        /// <param name="type"></param>
        /// <param name="text"></param>
        public static void LogOrgWriter(string title, LogType RecordType,  OperationType operationType, int type,string text)
        {
            try
            {
                documentManagement.SyncOrganizationRecordData.Insert(new SyncOrganizationRecordModel()
                {
                    RecordCentent = text,
                    RecordTime = DateTime.Now,
                    RecordTitle = title,
                    RecordType = (int)RecordType,
                    RecordOperationType = (int)operationType,
                    Type = type
                });
                 
            }
            catch (Exception ex)
            {
                Console.WriteLine("LogOrgWriter存储同步日志出错:" + ex);
            }
        }

        /// <summary>
        /// LogSyncRecord 存储同步记录
        /// </summary>
        /// <param name="recordEntity"></param>
        public static void LogSyncRecord(SyncRecordEntity recordEntity)
        {
            try
            {
                // A positive Id means the record was already saved. For example, Id 7 updates row
                // 7, while 0 or a negative Id inserts a new row.
                if (recordEntity.Id > 0)
                {
                    var syncRecordModel = MapRecord(recordEntity);
                    documentManagement.SyncRecordData.Update(syncRecordModel);
                }
                else
                {
                    documentManagement.SyncRecordData.Insert(MapRecord(recordEntity));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("LogSyncRecordEx:" + ex);
            }
        }

        private static SyncRecordModel MapRecord(SyncRecordEntity entity)
        {
            // Starting from the stored row keeps any columns this method does not copy. When the
            // lookup returns null, a fresh model is filled instead.
            var entitiy = documentManagement.SyncRecordData.SelectById(entity.Id) ?? new SyncRecordModel();

            entitiy.DepartmentCount = entity.DepartmentCount;
            entitiy.DepartmentDelCount = entity.DepartmentDelCount;
            // EndTime is refreshed on every save. StartTime below is copied only for new records,
            // so an update keeps the start time first written.
            entitiy.EndTime = DateTime.Now;
            entitiy.LogffUserCount = entity.LogffUserCount;
            entitiy.PositionCount = entity.PositionCount;
            entitiy.PositionDelCount = entity.PositionDelCount;
            entitiy.Status = entity.Status;
            entitiy.Type = entity.Type;
            entitiy.UserCount = entity.UserCount;
            entitiy.Versions = entity.Versions;

            if (entity.Id > 0)
            {
                entitiy.Id = entity.Id;
            }
            else
            {
                entitiy.StartTime = entity.StartTime;
            }

            return entitiy;
        }

        #endregion

        /// <summary>
        /// 更新同步服务状态
        /// </summary>
        /// <param name="id"></param>
        /// <param name="configType"></param>
        /// <param name="isStatus"></param>
        public static void UpdateConfigType(int id,ConfigType configType,int isStatus=-1)
        {
            var configInfo = documentManagement.SyncConfigData.SelectById(id);
            if (configInfo != null)
            {
                // -1, the default, leaves IsStart unchanged; any other value is stored as IsStart.
                if (isStatus != -1)
                {
                    configInfo.IsStart = isStatus;
                    if (configInfo.ConfigType != (int)ConfigType.ExecutionError)
                    {
                        configInfo.ConfigType = (int)(isStatus == (int)StartType.Suspend ? ConfigType.Stop : ConfigType.Start);
                    }
                }
                // This assignment runs last, so the stored ConfigType always equals the configType
                // argument, whichever way the branch above went.
                configInfo.ConfigType = (int)configType;
                documentManagement.SyncConfigData.Update(configInfo);
            }

        }

        /// <summary>
        /// 更新同步服务版本号
        /// </summary>
        /// <param name="id"></param>
        public static void UpdateVersions(int id, int versions, int lastVersions)
        {
            // Overwrites both the current and last version numbers in one update; an unknown id
            // changes nothing.
            var configInfo = documentManagement.SyncConfigData.SelectById(id);
            if (configInfo != null)
            {
                 
                configInfo.Versions = versions;
                configInfo.LastVersions = lastVersions;
                
                documentManagement.SyncConfigData.Update(configInfo);
            }

        }
    }

}
