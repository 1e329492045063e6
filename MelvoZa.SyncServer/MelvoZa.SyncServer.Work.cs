/*
 * Runs scheduled organization-data synchronizations, one per stored sync config, each on its own
 * background thread. Strart first splits combined config rows into one row per source
 * (UpdateConfig) and resets Running states left in the store. It then starts a polling thread that
 * reads the configs about every 30 seconds, decides from AwaitTime or EverydayTime which are due,
 * and passes each due config to ExecuteSync. ExecuteSync sets the config to Running through
 * LogUtil and starts AdSync, LdapSync, DbSync or OtherSync according to SyncType. Each worker
 * picks the version it writes, opens or reuses a run record, runs its source manager and
 * ApiSynchronization.SyncInit, calls SyncDifferentialDeletion, deletes the previous version's
 * staging rows, and sets the config to Pass, or to Logout on error. The scheduler skips configs
 * whose stored state is Running, so a config cannot start again while its worker is still going.
 */
using MelvoZa.Dto;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using MelvoZa;
using Newtonsoft.Json;
using MelvoZa.SyncApi;
using MelvoZa.SyncManager;
using MelvoZa.SyncData.Model;
using MelvoZa.SyncComm;
namespace MelvoZa.SyncServer
{
    /// <summary>
    /// One instance serves every config. The per-config scheduling counters live only in a local
    /// list inside the scheduler thread, so they start empty each time that thread is created.
    /// </summary>
    public class SyncOrgServer
    {
        private const string keyCache = "syncwarning";

        /// <summary>
        /// The store behind configs, run records, organization records and the four staging tables.
        /// The constructor also hands it to LogUtil, so both use the same store.
        /// </summary>
        private DocumentManagement _documentManagement { get; set; }
        public SyncOrgServer(DocumentManagement documentManagement)
        {
            this._documentManagement = documentManagement;
            // LogUtil is static, so this assignment points every LogUtil call in the process at
            // this store, including calls from worker threads. Creating a second SyncOrgServer
            // would replace it.
            LogUtil.documentManagement = documentManagement;
        }
        /// <summary>
        /// Must be called once at startup, before any sync runs. The migration comes first so that
        /// the Select below already sees the split rows.
        /// </summary>
        public void Strart()
        {
            UpdateConfig();
            List<SyncConfigModel> sycnConfigs = _documentManagement.SyncConfigData.Select();
            foreach(var item in sycnConfigs)
            {
                // No worker of this instance exists yet, so a Running state here is left over from
                // an earlier process. The scheduler filter never picks a Running config, so
                // without this reset such a config would not run again.
                if (item.ConfigType == (int)ConfigType.Running)
                {
                    item.ConfigType = (int)ConfigType.Pass;
                    _documentManagement.SyncConfigData.Update(item);
                }
            }
            // IsBackground is left false, unlike the worker threads in ExecuteSync, so this thread
            // keeps the process running.
            Thread thread = new Thread(_TimeStart);
            thread.Start();
            _documentManagement.Thread = thread;
        }
        /// <summary>
        /// Scheduler loop that never returns. Each normal pass ends with a 30-second sleep, so the
        /// pass counts kept in RunNum stand for roughly half-minutes.
        /// </summary>
        private void _TimeStart()
        {
            // Waits 30 seconds before the first pass.
            Thread.Sleep(30000);
            Console.WriteLine("启动同步服务… " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // Per-config counters keyed by config Index. They are kept across passes for the life
            // of this thread and are never saved. RunNum counts passes skipped so far, and
            // CurrentInterval remembers the AwaitTime that count was made for.
            List<SyncInfoEntity> ls = new List<SyncInfoEntity>();
            while (true)
            {
                try
                {
                    List<SyncConfigModel> sycnConfigs = _documentManagement.SyncConfigData.Select();
                    // Only configs that are started, not Running, and whose SyncType is not Error
                    // are candidates. A config whose last run ended in Logout remains a candidate
                    // and is retried when it is next due.
                    sycnConfigs = sycnConfigs.Where(x => x.IsStart == (int)StartType.start && x.ConfigType != (int)ConfigType.Running && x.SyncType != (int)SyncType.Error).ToList();
                    // With nothing to do, the loop sleeps and polls again, and the counters in ls
                    // are kept.
                    if (sycnConfigs.Count() <= 0)
                    {
                        Thread.Sleep(30000);
                        continue;
                    }
                    foreach (SyncConfigModel syncConfigModel in sycnConfigs)
                    {
                        SyncConfigBase baseConfig = MapConfig(syncConfigModel);
                        // Gets or creates the counter entry. An entry is added only when none
                        // exists for the Index, so there is at most one per config.
                        SyncInfoEntity syncInfoEntity = ls.FirstOrDefault(x => x.Index == baseConfig.Index);
                        if (syncInfoEntity == null)
                        {
                            // A new entry starts at RunNum 0, so a new interval-mode config waits
                            // a full interval before its first run instead of running at once.
                            ls.Add(new SyncInfoEntity() { Index = baseConfig.Index, RunNum = 0, CurrentInterval = 0 });
                            syncInfoEntity = ls.FirstOrDefault(x => x.Index == baseConfig.Index);
                        }
                        string everydayTime = baseConfig.SyncConfigInfo.EverydayTime;
                        // If AwaitTime was edited since the last pass, the count restarts so the
                        // new interval is measured from now.
                        if (syncInfoEntity.CurrentInterval != baseConfig.SyncConfigInfo.AwaitTime)
                        {
                            syncInfoEntity.RunNum = 0;
                        }
                        syncInfoEntity.CurrentInterval = baseConfig.SyncConfigInfo.AwaitTime;
                        // Interval mode: with no EverydayTime, the config is skipped while
                        // AwaitTime * 2 is greater than RunNum. For AwaitTime 5, the passes with
                        // RunNum 0 to 9 only count, and the eleventh pass runs it, about five
                        // minutes later at 30 seconds a pass. An AwaitTime of 0 or less makes the
                        // config run on every pass.
                        if (string.IsNullOrEmpty(everydayTime) && syncInfoEntity.CurrentInterval * 2 > syncInfoEntity.RunNum)
                        {
                            syncInfoEntity.RunNum += 1;
                            continue;
                        }
                        else
                        {
                            // Reached when the interval count is complete or when EverydayTime is
                            // set; a set EverydayTime bypasses interval counting entirely. In
                            // daily mode the config runs only in a pass whose local clock reads
                            // exactly EverydayTime as HH:mm. The stored value must therefore be in
                            // that zero-padded 24-hour form, e.g. "08:05"; "8:05" never matches.
                            string timeNow = DateTime.Now.ToString("HH:mm");
                            if (!string.IsNullOrEmpty(everydayTime) && !timeNow.Equals(everydayTime))
                            {
                                continue;
                            }
                            // Two 30-second passes can fall in the same minute. A run record for
                            // the config's current version whose EndTime lies in this same minute
                            // stops another start, so a run that already ended in this minute is
                            // not started again within it.
                            List<SyncRecordModel> ls1 = _documentManagement.SyncRecordData.SelectByVersion(baseConfig.Versions, baseConfig.Index);
                            if (ls1 != null && ls1.Count > 0)
                            {
                                // The comparison is done on strings formatted to the minute, so
                                // seconds are ignored: an EndTime of 08:05:50 matches any pass at
                                // 08:05.
                                if (ls1.FirstOrDefault(x => x.EndTime.ToString("yyyy-MM-dd HH:mm") == DateTime.Now.ToString("yyyy-MM-dd HH:mm")) != null)
                                {
                                    continue;
                                }
                            }
                            // Resets the counter so that the next interval is counted from this
                            // run.
                            syncInfoEntity.CurrentInterval = baseConfig.SyncConfigInfo.AwaitTime;
                            syncInfoEntity.RunNum = 0;
                        }
                        // ExecuteSync returns as soon as the worker thread has started, so several
                        // due configs can be running side by side after one pass.
                        ExecuteSync(baseConfig);
                    }
                    Thread.Sleep(30000);
                }
                catch (Exception ex)
                {
                    // Any exception ends the current pass, and configs not yet reached wait for
                    // the next pass. The loop resumes after 5 seconds with its counters intact.
                    Console.WriteLine("同步进程出错:" + ex);
                    Thread.Sleep(5000);
                }
            }
        }
        /// <summary>
        /// Starts the run of one config on a background thread of its kind, as the scheduler
        /// does for a due config and ExecuteImmediately for a config run now.
        /// </summary>
        public void ExecuteSync(SyncConfigBase baseConfig)
        {
            // The config index is written to static fields on these three services before the
            // worker starts. Each call overwrites the value set by the previous one.
            PriroroDepartmentinfoService._index = baseConfig.Index;
            PriroroPositioninfoService._index = baseConfig.Index;
            PriroroUserinfoService._index = baseConfig.Index;
            // Running is set before the thread starts, so the next scheduler pass already skips
            // this config. The worker sets Pass or Logout when it ends.
            LogUtil.UpdateConfigType(baseConfig.Index, ConfigType.Running);
            switch (baseConfig.SyncType)
            {
                // API configs are run by DbSync, which picks a database manager from DataType.
                case SyncType.API:
                    Thread thDbServer = new Thread(DbSync);
                    // Background threads do not keep the process alive by themselves. If the
                    // process exits, a worker stops without setting Pass or Logout, and Strart
                    // resets the Running state on the next start.
                    thDbServer.IsBackground = true;
                    thDbServer.Start(baseConfig);
                    break;
                case SyncType.ldap:
                    Thread thLdapServer = new Thread(LdapSync);
                    thLdapServer.IsBackground = true;
                    thLdapServer.Start(baseConfig);
                    break;
                case SyncType.AD:
                    Thread thAdServer = new Thread(AdSync);
                    thAdServer.IsBackground = true;
                    thAdServer.Start(baseConfig);
                    break;
                // Any other SyncType, including numbers with no named value that MapConfig's cast
                // lets through, goes to OtherSync.
                default:
                    Thread thOtherServer = new Thread(OtherSync);
                    thOtherServer.IsBackground = true;
                    thOtherServer.Start(baseConfig);
                    break;
            }
        }
        /// <summary>
        /// 转换数据库配置
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public SyncConfigBase MapConfig(SyncConfigModel model)
        {
            SyncConfigBase configBase = new SyncConfigBase();
            // ValueJson holds the per-source settings. The other columns are copied as they are,
            // with integer columns cast to their enums; such a cast does not check that the number
            // is defined. Index is the row Id, which the workers use as the Type of every run
            // record and staging row of this config.
            SyncConfigInfo syncConfigInfo = JsonConvert.DeserializeObject<SyncConfigInfo>(model.ValueJson);
            configBase.Index = model.Id;
            configBase.ConfigType = (ConfigType)model.ConfigType;
            configBase.SyncType = (SyncType)model.SyncType;
            configBase.SyncConfigInfo = syncConfigInfo;
            configBase.Title = model.Title;
            configBase.LastVersions = model.LastVersions;
            configBase.Versions = model.Versions;
            configBase.IsStart = (StartType)model.IsStart;
            return configBase;
        }
        /// <summary>
        /// Worker for AD configs, run on its own thread with a SyncConfigBase as its argument. It
        /// chooses the version this run writes, records the run in SyncRecordData, runs the AD
        /// manager and the API push, and only then drops the previous version's staging rows.
        /// </summary>
        public void AdSync(object syncConfigBases)
        {
            // The argument must be a SyncConfigBase. For anything else, as yields null, and the
            // first member access then throws before the try below.
            SyncConfigBase syncConfigBase = syncConfigBases as SyncConfigBase;
            {
                int id = 0;
                SyncConfig dbSyncConfig = new SyncConfig();
                int version = syncConfigBase.Versions;
                int lastversions = syncConfigBase.LastVersions;
                dbSyncConfig.IsOff = syncConfigBase.SyncConfigInfo.IsOff;
                SyncRecordModel syncRecordModel = _documentManagement.SyncRecordData.SelectByVersionId(version, syncConfigBase.Index);
                // A new version starts only when the config was Pass when the scheduler read it
                // and the current version has no run record or its record is OnError. Example:
                // with Versions 3, LastVersions 2 and no record for 3, LastVersions becomes 3 and
                // Versions becomes 4, a Start record for 4 is inserted, and both numbers are
                // saved.
                if (syncConfigBase.ConfigType == ConfigType.Pass && (syncRecordModel == null || syncRecordModel.Status == (int)SyncStatusType.OnError))
                {
                    syncConfigBase.LastVersions = syncConfigBase.Versions;
                    lastversions = syncConfigBase.LastVersions;
                    version = syncConfigBase.Versions + 1;
                    syncConfigBase.Versions = version;
                    id = _documentManagement.SyncRecordData.Insert(new SyncRecordModel()
                    {
                        StartTime = DateTime.Now,
                        Versions = version,
                        Type = syncConfigBase.Index,
                        Status = (int)SyncStatusType.Start
                    });
                    // Saves the new numbers, so the scheduler's next read of the config, and its
                    // same-minute check, use version 4.
                    LogUtil.UpdateVersions(syncConfigBase.Index, version, lastversions);
                }
                else
                {
                    // Otherwise the version stays as it is. This covers a Logout retry and a Pass
                    // config whose record exists and is not OnError. The existing record is
                    // continued if there is one; if not, a Start record is opened for this
                    // version, so a retry writes over the same version.
                    if (syncRecordModel != null)
                        id = syncRecordModel.Id;
                    else
                        id = _documentManagement.SyncRecordData.Insert(new SyncRecordModel()
                        {
                            StartTime = DateTime.Now,
                            Versions = version,
                            Type = syncConfigBase.Index,
                            Status = (int)SyncStatusType.Start
                        });
                }
                try
                {
                    // dbSyncConfig carries both version numbers, the record id in StatisticsId,
                    // the account, the root department and the user filter to SyncInit and
                    // SyncDifferentialDeletion.
                    dbSyncConfig.LastVersion = lastversions;
                    dbSyncConfig.Version = version;
                    dbSyncConfig.SyncType = syncConfigBase.SyncType;
                    dbSyncConfig.Type = syncConfigBase.Index;
                    dbSyncConfig.LoginAccount = syncConfigBase.SyncConfigInfo.PriroroAccount;
                    dbSyncConfig.TopPositiong = syncConfigBase.SyncConfigInfo.RootDept;
                    dbSyncConfig.StatisticsId = id;
                    dbSyncConfig.UserWhere = syncConfigBase.SyncConfigInfo.UserWheres;
                    // The manager receives the version being written and the config Index; the
                    // DeleteVersion calls below use the same Type with the previous version.
                    ADSync.AdServerManagent adServerManagent = new ADSync.AdServerManagent(syncConfigBase.SyncConfigInfo, _documentManagement, dbSyncConfig.Version, syncConfigBase.SyncConfigInfo.UserWheres, dbSyncConfig.Type);
                    adServerManagent.Start();
                    ApiSynchronization ApiSynchronization = new ApiSynchronization();
                    // SyncInit must return a map with an "ID" key. A missing key throws
                    // KeyNotFoundException, which the catch turns into Logout.
                    Dictionary<String, String> apiMap = ApiSynchronization.SyncInit(_documentManagement, dbSyncConfig);
                    adServerManagent.SyncDifferentialDeletion(dbSyncConfig, apiMap["ID"]);
                    // The previous version's rows in the four staging tables are removed only
                    // after Start, SyncInit and SyncDifferentialDeletion have all succeeded. On
                    // any failure they stay in place.
                    _documentManagement.SyncUserData.DeleteVersion(dbSyncConfig.Type, dbSyncConfig.LastVersion);
                    _documentManagement.SyncPositionData.DeleteVersion(dbSyncConfig.Type, dbSyncConfig.LastVersion);
                    _documentManagement.SyncDepartmentData.DeleteVersion(dbSyncConfig.Type, dbSyncConfig.LastVersion);
                    _documentManagement.SyncUserPositionData.DeleteVersion(dbSyncConfig.Type, dbSyncConfig.LastVersion);
                }
                catch (Exception ex)
                {
                    // On failure the config is set to Logout, which is not Running, so the
                    // scheduler retries it when it is next due. The full exception text is logged
                    // under the config's Index.
                    LogUtil.UpdateConfigType(syncConfigBase.Index, ConfigType.Logout);
                    LogUtil.LogWriter(syncConfigBase.Title + "AD域同步出错", LogType.系统异常, syncConfigBase.Index, $"错误信息:{ex}");
                    return;
                }

            }
            // Reached only after success. Pass makes the config eligible again, and it is the one
            // state under which the version check at the top may start a new version.
            LogUtil.UpdateConfigType(syncConfigBase.Index, ConfigType.Pass);
        }
        /// <summary>
        /// Same steps and order as AdSync, using the LDAP manager. Here the record id is set in
        /// StatisticsId before the try, and on failure the error is logged before the state
        /// changes.
        /// </summary>
        public void LdapSync(object syncConfigBases)
        {
            SyncConfigBase syncConfigBase = syncConfigBases as SyncConfigBase;
            SyncConfig dbSyncConfig = new SyncConfig();
            int version = syncConfigBase.Versions;
            int lastversions = syncConfigBase.LastVersions;
            dbSyncConfig.IsOff = syncConfigBase.SyncConfigInfo.IsOff;
            int id = 0;
            SyncRecordModel syncRecordModel = _documentManagement.SyncRecordData.SelectByVersionId(version, syncConfigBase.Index);
            // Same version rule as AdSync: the version is raised only for a Pass config whose
            // current version has no record or an OnError record. In every other case the current
            // version and its record are reused.
            if (syncConfigBase.ConfigType == ConfigType.Pass && (syncRecordModel == null || syncRecordModel.Status == (int)SyncStatusType.OnError))
            {
                syncConfigBase.LastVersions = syncConfigBase.Versions;
                lastversions = syncConfigBase.LastVersions;
                version = syncConfigBase.Versions + 1;
                syncConfigBase.Versions = version;
                id = _documentManagement.SyncRecordData.Insert(new SyncRecordModel()
                {
                    StartTime = DateTime.Now,
                    Versions = version,
                    Type = syncConfigBase.Index,
                    Status = (int)SyncStatusType.Start
                });
                // Saves the new Versions and LastVersions before any source data is read, so even
                // a failing run leaves the config on the new version.
                LogUtil.UpdateVersions(syncConfigBase.Index, version, lastversions);
            }
            else
            {
                if (syncRecordModel != null)
                    id = syncRecordModel.Id;
                else
                    id = _documentManagement.SyncRecordData.Insert(new SyncRecordModel()
                    {
                        StartTime = DateTime.Now,
                        Versions = version,
                        Type = syncConfigBase.Index,
                        Status = (int)SyncStatusType.Start
                    });
            }
            dbSyncConfig.StatisticsId = id;
            try
            {
                dbSyncConfig.LastVersion = lastversions;
                dbSyncConfig.Version = version;
                dbSyncConfig.Type = syncConfigBase.Index;
                dbSyncConfig.SyncType = syncConfigBase.SyncType;
                dbSyncConfig.LoginAccount = syncConfigBase.SyncConfigInfo.PriroroAccount;
                dbSyncConfig.TopPositiong = syncConfigBase.SyncConfigInfo.RootDept;
                dbSyncConfig.UserWhere = syncConfigBase.SyncConfigInfo.UserWheres;
                // The manager receives the version being written and the config Index, the same
                // Type that the DeleteVersion calls use.
                LDAPSync.LdapServerManagent ldapServerManagent = new LDAPSync.LdapServerManagent(syncConfigBase.SyncConfigInfo, _documentManagement, dbSyncConfig.Version, syncConfigBase.SyncConfigInfo.UserWheres, syncConfigBase.Index);
                ldapServerManagent.Start();
                ApiSynchronization ApiSynchronization = new ApiSynchronization();
                // A null map or a missing "ID" key throws inside the try and ends the run as
                // Logout.
                Dictionary<String, String> apiMap = ApiSynchronization.SyncInit(_documentManagement, dbSyncConfig);
                ldapServerManagent.SyncDifferentialDeletion(dbSyncConfig, apiMap["ID"]);
                // Staging rows of the previous version are deleted only after every step above has
                // succeeded.
                _documentManagement.SyncUserData.DeleteVersion(dbSyncConfig.Type, dbSyncConfig.LastVersion);
                _documentManagement.SyncPositionData.DeleteVersion(dbSyncConfig.Type, dbSyncConfig.LastVersion);
                _documentManagement.SyncDepartmentData.DeleteVersion(dbSyncConfig.Type, dbSyncConfig.LastVersion);
                _documentManagement.SyncUserPositionData.DeleteVersion(dbSyncConfig.Type, dbSyncConfig.LastVersion);
            }
            catch (Exception ex)
            {
                // The error is logged first, then the state is set to Logout; in both orders the
                // scheduler picks the config up again when it is next due.
                LogUtil.LogWriter(syncConfigBase.Title + "Ldap同步出错", LogType.系统异常, syncConfigBase.Index, $"错误信息:{ex}");
                LogUtil.UpdateConfigType(syncConfigBase.Index, ConfigType.Logout);
                return;
            }
            LogUtil.UpdateConfigType(syncConfigBase.Index, ConfigType.Pass);
        }
        /// <summary>
        /// Worker for API configs. Version and record handling are the same as in AdSync, but the
        /// source manager is chosen from DataType.
        /// </summary>
        private void DbSync(object syncConfigBases)
        {
            SyncConfigBase syncConfigBase = syncConfigBases as SyncConfigBase;
            {
                int id = 0;
                SyncConfig dbSyncConfig = new SyncConfig();
                int version = syncConfigBase.Versions;
                int lastversions = syncConfigBase.LastVersions;
                dbSyncConfig.IsOff = syncConfigBase.SyncConfigInfo.IsOff;
                SyncRecordModel syncRecordModel = _documentManagement.SyncRecordData.SelectByVersionId(version, syncConfigBase.Index);
                // Bump rule as in AdSync. Example: Versions 7 with its record OnError and the
                // config Pass gives LastVersions 7 and Versions 8, and the failed record for 7 is
                // left as it is.
                if (syncConfigBase.ConfigType == ConfigType.Pass && (syncRecordModel == null || syncRecordModel.Status == (int)SyncStatusType.OnError))
                {
                    syncConfigBase.LastVersions = syncConfigBase.Versions;
                    lastversions = syncConfigBase.LastVersions;
                    version = syncConfigBase.Versions + 1;
                    syncConfigBase.Versions = version;
                    id = _documentManagement.SyncRecordData.Insert(new SyncRecordModel()
                    {
                        StartTime = DateTime.Now,
                        Versions = version,
                        Type = syncConfigBase.Index,
                        Status = (int)SyncStatusType.Start
                    });
                    LogUtil.UpdateVersions(syncConfigBase.Index, version, lastversions);
                }
                else
                {
                    if (syncRecordModel != null)
                        id = syncRecordModel.Id;
                    else
                        id = _documentManagement.SyncRecordData.Insert(new SyncRecordModel()
                        {
                            StartTime = DateTime.Now,
                            Versions = version,
                            Type = syncConfigBase.Index,
                            Status = (int)SyncStatusType.Start
                        });
                }
                dbSyncConfig.StatisticsId = id;
                try
                {
                    dbSyncConfig.LastVersion = lastversions;
                    dbSyncConfig.Version = version;
                    dbSyncConfig.Type = syncConfigBase.Index;
                    dbSyncConfig.SyncType = syncConfigBase.SyncType;
                    dbSyncConfig.LoginAccount = syncConfigBase.SyncConfigInfo.PriroroAccount;
                    dbSyncConfig.TopPositiong = syncConfigBase.SyncConfigInfo.RootDept;
                    dbSyncConfig.UserWhere = syncConfigBase.SyncConfigInfo.UserWheres;
                    DBSync.BaseDbServer BaseDbServer = null;
                    // Only SqlServer, Oracle and MySql have a manager. Any other DataType leaves
                    // BaseDbServer null, so Start throws NullReferenceException inside the try,
                    // and the run ends as Logout with that error logged.
                    switch (syncConfigBase.SyncConfigInfo.DataType)
                    {
                        case DataType.SqlServer:
                            BaseDbServer = new DBSync.SqlServerManagent(syncConfigBase.SyncConfigInfo, _documentManagement, dbSyncConfig.Version, syncConfigBase.SyncConfigInfo.UserWheres, syncConfigBase.Index);
                            break;
                        case DataType.Oracle:
                            BaseDbServer = new DBSync.OracleServerManagent(syncConfigBase.SyncConfigInfo, _documentManagement, dbSyncConfig.Version, syncConfigBase.SyncConfigInfo.UserWheres, syncConfigBase.Index);
                            break;
                        case DataType.MySql:
                            BaseDbServer = new DBSync.MysqlServerManagent(syncConfigBase.SyncConfigInfo, _documentManagement, dbSyncConfig.Version, syncConfigBase.SyncConfigInfo.UserWheres, syncConfigBase.Index);
                            break;
                    }
                    // Start runs with the version chosen above, and SyncInit then works from
                    // dbSyncConfig with the same version and record id.
                    BaseDbServer.Start();
                    ApiSynchronization ApiSynchronization = new ApiSynchronization();
                    Dictionary<String, String> apiMap = ApiSynchronization.SyncInit(_documentManagement, dbSyncConfig);
                    BaseDbServer.SyncDifferentialDeletion(dbSyncConfig, apiMap["ID"]);
                    // The previous version's staging rows are removed only after the push and the
                    // differential step have succeeded.
                    _documentManagement.SyncUserData.DeleteVersion(dbSyncConfig.Type, dbSyncConfig.LastVersion);
                    _documentManagement.SyncPositionData.DeleteVersion(dbSyncConfig.Type, dbSyncConfig.LastVersion);
                    _documentManagement.SyncDepartmentData.DeleteVersion(dbSyncConfig.Type, dbSyncConfig.LastVersion);
                    _documentManagement.SyncUserPositionData.DeleteVersion(dbSyncConfig.Type, dbSyncConfig.LastVersion);
                }
                catch (Exception ex)
                {
                    // On failure the state becomes Logout and the full exception is logged; the
                    // run record keeps whatever state the failed steps left it in.
                    LogUtil.UpdateConfigType(syncConfigBase.Index, ConfigType.Logout);
                    LogUtil.LogWriter(syncConfigBase.Title + "数据库同步出错", LogType.系统异常, syncConfigBase.Index, $"错误信息:{ex}");
                    return;
                }

            }
            LogUtil.UpdateConfigType(syncConfigBase.Index, ConfigType.Pass);
        }
        /// <summary>
        /// 其他项目同步
        /// </summary>
        public void OtherSync(object syncConfigBases)
        {
            SyncConfigBase syncConfigBase = syncConfigBases as SyncConfigBase;
            // Unlike the other workers, this one never raises the version before the run. It
            // always writes Versions, continues that version's record or opens one, and moves the
            // version forward only after success.
            int statisticsId = 0;
            SyncConfig dbSyncConfig = new SyncConfig();
            int version = syncConfigBase.Versions;
            int lastversions = syncConfigBase.LastVersions;
            SyncRecordModel syncRecordModel = _documentManagement.SyncRecordData.SelectByVersionId(version, syncConfigBase.Index);
            if (syncRecordModel != null)
                statisticsId = syncRecordModel.Id;
            else
                statisticsId = _documentManagement.SyncRecordData.Insert(new SyncRecordModel()
                {
                    StartTime = DateTime.Now,
                    Versions = version,
                    Type = syncConfigBase.Index,
                    Status = (int)SyncStatusType.Start
                });
            try
            {
                dbSyncConfig.LastVersion = lastversions;
                dbSyncConfig.Version = version;
                dbSyncConfig.SyncType = syncConfigBase.SyncType;
                dbSyncConfig.Type = syncConfigBase.Index;
                dbSyncConfig.LoginAccount = syncConfigBase.SyncConfigInfo.PriroroAccount;
                dbSyncConfig.TopPositiong = syncConfigBase.SyncConfigInfo.RootDept;
                dbSyncConfig.StatisticsId = statisticsId;
                dbSyncConfig.IsOff = syncConfigBase.SyncConfigInfo.IsOff;
                dbSyncConfig.UserWhere = syncConfigBase.SyncConfigInfo.UserWheres;
                // The manager receives the current Versions and the config Index, so its rows
                // belong to the version that the next successful run will treat as LastVersions.
                MelvoZa.SyncServer.OtherSync.OtherServerManagent otherServerManagent = new MelvoZa.SyncServer.OtherSync.OtherServerManagent(syncConfigBase.SyncConfigInfo, _documentManagement, dbSyncConfig.Version, syncConfigBase.SyncConfigInfo.UserWheres, syncConfigBase.Index);
                otherServerManagent.Start();
                var ApiSynchronization = new ApiSynchronization();
                Dictionary<String, String> apiMap = ApiSynchronization.SyncInit(_documentManagement, dbSyncConfig);
                // SyncInit must return an "ID" entry; without one the indexer throws and the run
                // ends as Logout.
                otherServerManagent.SyncDifferentialDeletion(dbSyncConfig, apiMap["ID"]);
                _documentManagement.SyncUserData.DeleteVersion(dbSyncConfig.Type, dbSyncConfig.LastVersion);
                _documentManagement.SyncPositionData.DeleteVersion(dbSyncConfig.Type, dbSyncConfig.LastVersion);
                _documentManagement.SyncDepartmentData.DeleteVersion(dbSyncConfig.Type, dbSyncConfig.LastVersion);
                _documentManagement.SyncUserPositionData.DeleteVersion(dbSyncConfig.Type, dbSyncConfig.LastVersion);
                // After success the numbers move forward and are saved. Versions 5 with
                // LastVersions 4 becomes Versions 6 with LastVersions 5, so the next run writes
                // version 6 and then deletes version 5. syncConfigBase itself is not changed.
                lastversions = version;
                version = version + 1;
                LogUtil.UpdateVersions(syncConfigBase.Index, version, lastversions);
            }
            catch (Exception ex)
            {
                // On failure the version is not moved forward, so the next due run writes the same
                // version again under the same record.
                LogUtil.UpdateConfigType(syncConfigBase.Index, ConfigType.Logout);
                LogUtil.LogWriter(syncConfigBase.Title + "项目数据同步出错", LogType.系统异常, syncConfigBase.Index, $"错误信息:{ex}");
                return;
            }
            LogUtil.UpdateConfigType(syncConfigBase.Index, ConfigType.Pass);
        }
        /// <summary>
        /// 更新dbconfig
        /// </summary>
        private void UpdateConfig()
        {
            try
            {
                // Rows with SyncType 0 are combined rows: the Id names the kind as a SyncType
                // value, and ValueJson lists several sources. Each source becomes its own row, and
                // its staging, run and organization rows are moved to the new row's Id. Errors are
                // printed, never thrown, so Strart goes on to start the scheduler.
                List<SyncConfigModel> sycnConfigs = _documentManagement.SyncConfigData.Select();
                // When no row has SyncType 0, nothing happens. After every combined row has been
                // handled, this step does nothing on later starts.
                if (sycnConfigs.Where(x => x.SyncType == 0).Count() > 0)
                {
                    Console.WriteLine("开始升级配置");
                    // A DatabaseType of 1 selects the SQL Server form of the column change. Any
                    // other number, or an unset variable (Convert.ToInt32 of null gives 0), keeps
                    // the MySQL form. A non-numeric value throws FormatException, which the outer
                    // catch reports, and nothing is migrated.
                    int ct = Convert.ToInt32(Environment.GetEnvironmentVariable("DatabaseType"));
                    string sqlUpdate = "alter table `sync_config` modify config_id int auto_increment;";
                    if (ct == 1)
                    {
                        sqlUpdate = "alter table sync_config alter column config_id int identity(1,1)";
                    }
                    // config_id becomes auto-incrementing before the inserts below; the ids those
                    // inserts return become the new Type of the moved rows.
                    _documentManagement.SyncConfigData.SqlUpdate(sqlUpdate);
                    foreach (SyncConfigModel item in sycnConfigs.Where(x => x.SyncType == 0))
                    {
                        // Rows are dispatched by Id, not by SyncType. A row whose Id matches none
                        // of the three cases is left unchanged.
                        switch (item.Id)
                        {
                            case (int)SyncType.API:
                                {
                                    int num = 0;
                                    // The combined row is deleted before its sources are inserted.
                                    // A source that fails is printed and skipped, so its staging
                                    // rows keep their old Type and version.
                                    DBConfigInfos dBConfigInfos = JsonConvert.DeserializeObject<DBConfigInfos>(item.ValueJson);
                                    _documentManagement.SyncConfigData.DeleteByid(item.Id);
                                    foreach (DBSyncConfig dBSyncConfig in dBConfigInfos.DBSyncConfigs)
                                    {
                                        try
                                        {
                                            // Each database source gets a full SyncConfigInfo. It
                                            // holds the shared AwaitTime, EverydayTime, account
                                            // and user filter (written to both UserWheres and
                                            // UserWhere), its own table and column mapping, and
                                            // empty LDAP fields.
                                            string newJson = JsonConvert.SerializeObject(new SyncConfigInfo()
                                            {
                                                AwaitTime = dBConfigInfos.AwaitTime,
                                                EverydayTime = dBConfigInfos.EverydayTime,
                                                DataType = dBSyncConfig.DataType,
                                                PriroroAccount = dBConfigInfos.PriroroAccount,
                                                BaseDC = "",
                                                LdapAccount = "",
                                                LdapPassword = "",
                                                Host = "",
                                                Port = 389,
                                                Connection = dBSyncConfig.Connection,
                                                DepartmentCode = dBSyncConfig.DepartmentCode,
                                                DepartmentName = dBSyncConfig.DepartmentName,
                                                DepartmentParentCode = dBSyncConfig.DepartmentParentCode,
                                                DepartmentTable = dBSyncConfig.DepartmentTable,
                                                DepartmentWhere = dBSyncConfig.DepartmentWhere,
                                                Logout = dBSyncConfig.Logout,
                                                Man = dBSyncConfig.Man,
                                                Normal = dBSyncConfig.Normal,
                                                PositionCode = dBSyncConfig.PositionCode,
                                                PositionName = dBSyncConfig.PositionName,
                                                PositionParentCode = dBSyncConfig.PositionParentCode,
                                                PositionTable = dBSyncConfig.PositionTable,
                                                PositionWhere = dBSyncConfig.PositionWhere,
                                                RootDept = dBSyncConfig.RootDept,
                                                UserAccount = dBSyncConfig.UserAccount,
                                                UserCode = dBSyncConfig.UserCode,
                                                UserEmail = dBSyncConfig.UserEmail,
                                                UserGender = dBSyncConfig.UserGender,
                                                UserMobile = dBSyncConfig.UserMobile,
                                                UserName = dBSyncConfig.UserName,
                                                UserPositionCode = dBSyncConfig.UserPositionCode,
                                                UserPositionId = dBSyncConfig.UserPositionId,
                                                UserPositionPoId = dBSyncConfig.UserPositionPoId,
                                                UserPositionTable = dBSyncConfig.UserPositionTable,
                                                UserPositionUserId = dBSyncConfig.UserPositionUserId,
                                                UserPositionWhere = dBSyncConfig.UserPositionWhere,
                                                UserStatus = dBSyncConfig.UserStatus,
                                                UserTable = dBSyncConfig.UserTable,
                                                Wuman = dBSyncConfig.Wuman,
                                                UserWheres = dBConfigInfos.UserWheres,
                                                UserWhere = dBConfigInfos.UserWheres
                                            });
                                            // New rows start as Pass and Suspend, so the scheduler
                                            // ignores them until they are started. Both version
                                            // numbers are carried over from the combined row.
                                            int newId = _documentManagement.SyncConfigData.Insert(new SyncConfigModel()
                                            {
                                                ConfigType = (int)ConfigType.Pass,
                                                IsStart = (int)StartType.Suspend,
                                                LastVersions = item.LastVersions,
                                                Versions = item.Versions,
                                                SyncType = (int)SyncType.API,
                                                Title = dBSyncConfig.Title,
                                                ValueJson = newJson
                                            });
                                            // A source's staging rows are looked up with Type set
                                            // to the kind and a version formed by writing the
                                            // source Index in front of the config version. Index 2
                                            // with Versions 15 gives the string "215", which is
                                            // 215. A concatenation beyond int range throws
                                            // OverflowException, and that source is skipped.
                                            int index = (int)SyncType.API;
                                            int vs = Convert.ToInt32($"{dBSyncConfig.Index}{item.Versions}");
                                            foreach (SyncDepartmentModel syncDepartmentModel in _documentManagement.SyncDepartmentData.SelectByVersion(vs, index))
                                            {
                                                // Moved rows take the new row's Id as Type and the
                                                // plain config version, which matches what the
                                                // workers later read and delete by Type and version.
                                                syncDepartmentModel.Type = newId;
                                                syncDepartmentModel.Versions = item.Versions;
                                                _documentManagement.SyncDepartmentData.Update(syncDepartmentModel);
                                            }
                                            foreach (SyncPositionModel syncPositionModel in _documentManagement.SyncPositionData.SelectByVersion(vs, index))
                                            {
                                                syncPositionModel.Type = newId;
                                                syncPositionModel.Versions = item.Versions;
                                                _documentManagement.SyncPositionData.Update(syncPositionModel);
                                            }
                                            foreach (SyncUserModel syncUserModel in _documentManagement.SyncUserData.SelectByVerionId(vs, index))
                                            {
                                                syncUserModel.Type = newId;
                                                syncUserModel.Versions = item.Versions;
                                                _documentManagement.SyncUserData.Update(syncUserModel);
                                            }
                                            foreach (SyncUserPositionModel syncUserPositionModel in _documentManagement.SyncUserPositionData.SelectByVersion(vs, index))
                                            {
                                                syncUserPositionModel.Type = newId;
                                                syncUserPositionModel.Versions = item.Versions;
                                                _documentManagement.SyncUserPositionData.Update(syncUserPositionModel);
                                            }
                                            // Run records and organization records belong to the
                                            // kind as a whole, not to one source. Only the first
                                            // source that gets through the try takes them over,
                                            // because num is incremented only at the end of the
                                            // try; if the first source fails, the next successful
                                            // one takes them.
                                            if (num == 0)
                                            {
                                                foreach (SyncRecordModel syncRecordModel in _documentManagement.SyncRecordData.SelectByVersion(item.Versions, index))
                                                {
                                                    syncRecordModel.Type = newId;
                                                    _documentManagement.SyncRecordData.Update(syncRecordModel);
                                                }
                                                foreach (SyncOrganizationRecordModel syncOrganizationRecordModel in _documentManagement.SyncOrganizationRecordData.SelectByType(index))
                                                {
                                                    syncOrganizationRecordModel.Type = newId;
                                                    _documentManagement.SyncOrganizationRecordData.Update(syncOrganizationRecordModel);
                                                }
                                            }
                                            num++;
                                        }
                                        catch (Exception ex)
                                        {
                                            // The title printed is that of the combined row, not
                                            // of the source that failed.
                                            Console.WriteLine($"还原出错标题:{item.Title}|error:{ex}");
                                        }
                                    }
                                    break;
                                }

                            // LDAP sources keep the user, department and position field mapping
                            // but get no tables, parent codes or connection string. DataType is
                            // set to MySql and Port is fixed at 389.
                            case (int)SyncType.ldap:
                                {
                                    int num = 0;
                                    LdapConfigs ldapConfigs = JsonConvert.DeserializeObject<LdapConfigs>(item.ValueJson);
                                    _documentManagement.SyncConfigData.DeleteByid(item.Id);
                                    foreach (LdapConfig ldapConfig in ldapConfigs.ldapConfigs)
                                    {
                                        try
                                        {
                                            string newJson = JsonConvert.SerializeObject(new SyncConfigInfo()
                                            {
                                                AwaitTime = ldapConfigs.AwaitTime,
                                                EverydayTime = ldapConfigs.EverydayTime,
                                                DataType = DataType.MySql,
                                                PriroroAccount = ldapConfigs.PriroroAccount,
                                                BaseDC = ldapConfig.BaseDC,
                                                LdapAccount = ldapConfig.LdapAccount,
                                                LdapPassword = ldapConfig.LdapPassword,
                                                Host = ldapConfig.Host,
                                                Port = 389,
                                                Connection = "",
                                                DepartmentCode = ldapConfig.DepartmentCode,
                                                DepartmentName = ldapConfig.DepartmentName,
                                                DepartmentParentCode = "",
                                                DepartmentTable = "",
                                                DepartmentWhere = ldapConfig.DepartmentWhere,
                                                Logout = ldapConfig.Logout,
                                                Man = ldapConfig.Man,
                                                Normal = ldapConfig.Normal,
                                                PositionCode = ldapConfig.PositionCode,
                                                PositionName = ldapConfig.PositionName,
                                                PositionParentCode = "",
                                                PositionTable = "",
                                                PositionWhere = ldapConfig.PositionWhere,
                                                RootDept = ldapConfig.RootDept,
                                                UserAccount = ldapConfig.UserAccount,
                                                UserCode = ldapConfig.UserCode,
                                                UserEmail = ldapConfig.UserEmail,
                                                UserGender = ldapConfig.UserGender,
                                                UserMobile = ldapConfig.UserMobile,
                                                UserName = ldapConfig.UserName,
                                                UserStatus = ldapConfig.UserStatus,
                                                UserTable = ldapConfig.UserTable,
                                                Wuman = ldapConfig.Wuman,
                                                UserWheres = ldapConfigs.UserWheres,
                                                UserWhere = ldapConfigs.UserWheres
                                            });
                                            int newId = _documentManagement.SyncConfigData.Insert(new SyncConfigModel()
                                            {
                                                ConfigType = (int)ConfigType.Pass,
                                                IsStart = (int)StartType.Suspend,
                                                LastVersions = item.LastVersions,
                                                Versions = item.Versions,
                                                SyncType = (int)SyncType.ldap,
                                                Title = ldapConfig.Title,
                                                ValueJson = newJson
                                            });
                                            int index = (int)SyncType.ldap;
                                            // Same combined-version rule as for database sources:
                                            // the source Index is written in front of the config
                                            // version.
                                            int vs = Convert.ToInt32($"{ldapConfig.Index}{item.Versions}");
                                            foreach (SyncDepartmentModel syncDepartmentModel in _documentManagement.SyncDepartmentData.SelectByVersion(vs, index))
                                            {
                                                syncDepartmentModel.Type = newId;
                                                syncDepartmentModel.Versions = item.Versions;
                                                _documentManagement.SyncDepartmentData.Update(syncDepartmentModel);
                                            }
                                            foreach (SyncPositionModel syncPositionModel in _documentManagement.SyncPositionData.SelectByVersion(vs, index))
                                            {
                                                syncPositionModel.Type = newId;
                                                syncPositionModel.Versions = item.Versions;
                                                _documentManagement.SyncPositionData.Update(syncPositionModel);
                                            }
                                            foreach (SyncUserModel syncUserModel in _documentManagement.SyncUserData.SelectByVerionId(vs, index))
                                            {
                                                syncUserModel.Type = newId;
                                                syncUserModel.Versions = item.Versions;
                                                _documentManagement.SyncUserData.Update(syncUserModel);
                                            }
                                            foreach (SyncUserPositionModel syncUserPositionModel in _documentManagement.SyncUserPositionData.SelectByVersion(vs, index))
                                            {
                                                syncUserPositionModel.Type = newId;
                                                syncUserPositionModel.Versions = item.Versions;
                                                _documentManagement.SyncUserPositionData.Update(syncUserPositionModel);
                                            }
                                            // As for database sources, only the first source that
                                            // is inserted without error takes over the run and
                                            // organization records.
                                            if (num == 0)
                                            {
                                                foreach (SyncRecordModel syncRecordModel in _documentManagement.SyncRecordData.SelectByVersion(item.Versions, index))
                                                {
                                                    syncRecordModel.Type = newId;
                                                    _documentManagement.SyncRecordData.Update(syncRecordModel);
                                                }
                                                foreach (SyncOrganizationRecordModel syncOrganizationRecordModel in _documentManagement.SyncOrganizationRecordData.SelectByType(index))
                                                {
                                                    syncOrganizationRecordModel.Type = newId;
                                                    _documentManagement.SyncOrganizationRecordData.Update(syncOrganizationRecordModel);
                                                }
                                            }
                                            num++;
                                        }
                                        catch (Exception ex)
                                        {
                                            Console.WriteLine($"还原出错标题:{item.Title}|error:{ex}");
                                        }
                                    }
                                    break;
                                }
                            // AD sources carry only connection settings, the shared timing, the
                            // account and the user filter. Table and field mappings are left at
                            // their defaults, and the port comes from the source.
                            case (int)SyncType.AD:
                                {
                                    int num = 0;
                                    ADConfigs adConfigs = JsonConvert.DeserializeObject<ADConfigs>(item.ValueJson);
                                    _documentManagement.SyncConfigData.DeleteByid(item.Id);
                                    foreach (ADConfig adConfig in adConfigs.ADSyncConfigs)
                                    {
                                        try
                                        {
                                            string newJson = JsonConvert.SerializeObject(new SyncConfigInfo()
                                            {
                                                AwaitTime = adConfigs.AwaitTime,
                                                EverydayTime = adConfigs.EverydayTime,
                                                DataType = DataType.MySql,
                                                PriroroAccount = adConfigs.PriroroAccount,
                                                BaseDC = adConfig.BaseDC,
                                                LdapAccount = adConfig.LdapAccount,
                                                LdapPassword = adConfig.LdapPassword,
                                                Host = adConfig.Host,
                                                Port = adConfig.Port,
                                                UserWheres = adConfigs.UserWheres,
                                                UserWhere = adConfigs.UserWheres
                                            });
                                            int newId = _documentManagement.SyncConfigData.Insert(new SyncConfigModel()
                                            {
                                                ConfigType = (int)ConfigType.Pass,
                                                IsStart = (int)StartType.Suspend,
                                                LastVersions = item.LastVersions,
                                                Versions = item.Versions,
                                                SyncType = (int)SyncType.AD,
                                                Title = adConfig.Title,
                                                ValueJson = newJson
                                            });
                                            int index = (int)SyncType.AD;
                                            // The staging lookup uses the same combined version,
                                            // with Type set to the AD kind.
                                            int vs = Convert.ToInt32($"{adConfig.Index}{item.Versions}");
                                            foreach (SyncDepartmentModel syncDepartmentModel in _documentManagement.SyncDepartmentData.SelectByVersion(vs, index))
                                            {
                                                syncDepartmentModel.Type = newId;
                                                syncDepartmentModel.Versions = item.Versions;
                                                _documentManagement.SyncDepartmentData.Update(syncDepartmentModel);
                                            }
                                            foreach (SyncPositionModel syncPositionModel in _documentManagement.SyncPositionData.SelectByVersion(vs, index))
                                            {
                                                syncPositionModel.Type = newId;
                                                syncPositionModel.Versions = item.Versions;
                                                _documentManagement.SyncPositionData.Update(syncPositionModel);
                                            }
                                            foreach (SyncUserModel syncUserModel in _documentManagement.SyncUserData.SelectByVerionId(vs, index))
                                            {
                                                syncUserModel.Type = newId;
                                                syncUserModel.Versions = item.Versions;
                                                _documentManagement.SyncUserData.Update(syncUserModel);
                                            }
                                            foreach (SyncUserPositionModel syncUserPositionModel in _documentManagement.SyncUserPositionData.SelectByVersion(vs, index))
                                            {
                                                syncUserPositionModel.Type = newId;
                                                syncUserPositionModel.Versions = item.Versions;
                                                _documentManagement.SyncUserPositionData.Update(syncUserPositionModel);
                                            }
                                            // Run and organization records go to the first AD
                                            // source that gets through without error.
                                            if (num == 0)
                                            {
                                                foreach (SyncRecordModel syncRecordModel in _documentManagement.SyncRecordData.SelectByVersion(item.Versions, index))
                                                {
                                                    syncRecordModel.Type = newId;
                                                    _documentManagement.SyncRecordData.Update(syncRecordModel);
                                                }
                                                foreach (SyncOrganizationRecordModel syncOrganizationRecordModel in _documentManagement.SyncOrganizationRecordData.SelectByType(index))
                                                {
                                                    syncOrganizationRecordModel.Type = newId;
                                                    _documentManagement.SyncOrganizationRecordData.Update(syncOrganizationRecordModel);
                                                }
                                            }
                                            num++;
                                        }
                                        catch (Exception ex)
                                        {
                                            Console.WriteLine($"还原出错标题:{item.Title}|error:{ex}");
                                        }
                                    }
                                    break;
                                }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure outside a single source, such as reading the list, the column
                // change, or parsing a combined row's ValueJson, ends the whole migration. Rows
                // not yet reached keep SyncType 0, so the next start tries them again.
                Console.WriteLine($"升级配置失败:{ex}");
            }
        }

    }
}
