/*
 * Exposes HTTP endpoints that manage sync configurations stored through
 * WebUtility.syncConfigData(). They save, read, page through, enable or disable, delete and run
 * those configurations at once. Other actions test a connection by choosing a manager class from
 * the posted SyncType and DataType, page through sync records, organization records and logs, and
 * return counts, AD base data, a cached warning and a token check. Most actions read form or query
 * fields by name, convert them with Convert.ToInt32 or TryParse, and report the outcome either in
 * a ReturnValueResult with a numeric Result code or in a paged result object serialized with
 * JsonConvert and returned as Content.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Primitives;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MelvoZa.Dto.Sync;

using MelvoZa.Synchronization.Models;
using MelvoZa.SyncApi;
using MelvoZa.SyncComm;
using MelvoZa.SyncData.Model;
using MelvoZa.SyncServer;
using MelvoZa.SyncServer.ADSync;
using MelvoZa.SyncServer.DBSync;
using MelvoZa.SyncServer.LDAPSync;
using MelvoZa.Package.Log;
// ReSharper disable RedundantBaseConstructorCall

namespace MelvoZa.Synchronization.Api
{
    /// <summary>
    /// Each public action is reached at api/Server/{method name}, because [controller] drops the
    /// Controller suffix from the class name and [action] takes the method name.
    /// </summary>
    [Route("api/[controller]/[action]")]
    [ApiController]
    public class ServerController : Controller
    {
        
        /// <summary>
        /// Cache key that GetSyncWarning passes to SyncCacheManager.GetCache.
        /// </summary>
        private const string keyCache = "syncwarning";
        #region 保存配置
        /// <summary>
        /// 保存配置
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public JsonResult SaveConfig()
        {
            //获取数据库配置
            var json = HttpUtility.UrlDecode(Request.Form["json"]);

            // Result starts at 0 for success. The catch sets it to 100 and an empty json field
            // sets it to 200, so clients tell the three outcomes apart by this code alone.
            var result = new ReturnValueResult();
            result.Result = 0;
            if (!string.IsNullOrEmpty(json))
            {
                // Deserialization, lookup and the insert or update share one try, so a malformed
                // json body and a storage failure both end as Result 100.
                try
                {
                    //反实例化
                    var syncConfigInfo = JsonConvert.DeserializeObject<SyncConfigBase>(json);
                    //判断是否有index
                    SyncConfigModel syncModel = WebUtility.syncConfigData().SelectById(syncConfigInfo.Index);
                    // The posted Index chooses between insert and update. An unknown id creates a
                    // new row keyed by that same Index, and a known id is edited in place.
                    if (syncModel == null)
                    {
                        // New rows start with LastVersions 0 and ConfigType 0. Versions is 1 only
                        // when SyncType casts to 4 and 0 otherwise, and IsStart is copied from the
                        // posted object only on this first insert.
                        WebUtility.syncConfigData().Insert(new SyncConfigModel
                        {
                            Id = syncConfigInfo.Index,
                            LastVersions = 0,
                            Versions = (int)syncConfigInfo.SyncType == 4 ? 1 : 0,
                            IsStart = (int) syncConfigInfo.IsStart,
                            ConfigType = 0,
                            ValueJson = JsonConvert.SerializeObject(syncConfigInfo.SyncConfigInfo),
                            SyncType = (int)syncConfigInfo.SyncType,
                            Title = syncConfigInfo.Title
                        });
                    }
                    else
                    {
                        // Updates change only ValueJson and Title. SyncType, IsStart, ConfigType
                        // and the version counters keep their stored values even when the posted
                        // object differs, so enabling and disabling go through EditStatusConfig.
                        syncModel.ValueJson = JsonConvert.SerializeObject(syncConfigInfo.SyncConfigInfo);
                        syncModel.Title = syncConfigInfo.Title;
                        WebUtility.syncConfigData().Update(syncModel);
                    }

                    result.Message = "保存成功";
                }
                catch (Exception e)
                {
                    // The exception text goes only to the console; the client receives the fixed
                    // failure message.
                    Console.WriteLine("save:" + e);
                    result.Result = 100;
                    result.Message = "保存失败";
                }
            }
            else
            {
                // Reached when the json form field is missing or is empty after URL decoding.
                result.Message = "没有获取到参数";
                result.Result = 200;
                
            }

            return Json(result);
        }
        #endregion

        #region 测试链接
        /// <summary>
        /// 连接测试 传递参数 类型和配置参数
        /// </summary>
        /// <returns></returns>
        public JsonResult Testing()
        {
            //获取数据库配置
            var json = HttpUtility.UrlDecode(Request.Form["json"]);
            //反实例化
            var edo2ServiceConfig = JsonConvert.DeserializeObject<SyncConfigBase>(json);
            // Result is assigned only inside a matching case. A SyncType or DataType with no case
            // here returns whatever ReturnValueResult holds by default, with no message.
            var result = new ReturnValueResult();
            // Only the dispatch below is guarded. The json was parsed above, outside this try, so
            // a parse error leaves the action instead of becoming Result 8.
            try
            {
                DataType edo2DbType;
                // The outer switch chooses a manager by SyncType. Database configs then branch
                // again on DataType to pick the SQL Server, Oracle or MySQL manager.
                switch (edo2ServiceConfig.SyncType)
                {
                    //数据库类型
                    case SyncType.Database:
                        edo2DbType = edo2ServiceConfig.SyncConfigInfo.DataType;
                        switch (edo2DbType)
                        {
                            // Each manager's Testing return value becomes Result directly. If it
                            // throws, the action reports Result 10 with the exception message
                            // only.
                            case DataType.SqlServer:
                                var sqlServerManagent = new SqlServerManagent();
                                try
                                {
                                    result.Result = sqlServerManagent.Testing(edo2ServiceConfig.SyncConfigInfo);
                                }
                                catch (Exception e)
                                {
                                    result.Message = e.Message;
                                    result.Result = 10;
                                }

                                break;
                            case DataType.Oracle:
                                var OracleServerManagent = new OracleServerManagent();
                                try
                                {
                                    result.Result = OracleServerManagent.Testing(edo2ServiceConfig.SyncConfigInfo);
                                }
                                catch (Exception e)
                                {
                                    result.Message = e.Message;
                                    result.Result = 10;
                                }

                                break;
                            case DataType.MySql:
                                var mysqlServerManagent = new MysqlServerManagent();
                                try
                                {
                                    result.Result = mysqlServerManagent.Testing(edo2ServiceConfig.SyncConfigInfo);
                                }
                                catch (Exception e)
                                {
                                    result.Message = e.Message;
                                    result.Result = 10;
                                }

                                break;
                        }

                        break;
                    //ldap类型
                    case SyncType.Ldap:

                        var ldapServerManagent = new LdapServerManagent();
                        try
                        {
                            result.Result = ldapServerManagent.Testing(edo2ServiceConfig.SyncConfigInfo);

                        }
                        catch (Exception e)
                        {
                            result.Result = 10;
                            result.Message = e.Message;
                        }

                        break;
                    //ad类型
                    case SyncType.Ad:
                        // AD testing has no inner try, so its exceptions reach the outer catch and
                        // return Result 8 with the full exception text instead of Result 10.
                        var adServerManagent = new AdServerManagent();
                        result.Result = adServerManagent.Testing(edo2ServiceConfig.SyncConfigInfo);
                        break;
                }
            }
            catch (Exception e)
            {
                // Result 8 marks a failure outside the per-manager handlers. Concatenating e with
                // an empty string uses e.ToString(), so the message includes the stack trace.
                result.Result = 8;
                result.Message = e + "";
            }


            return Json(result);
        }
        #endregion

        /// <summary>
        /// 开启关闭同步
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public JsonResult EditStatusConfig()
        {
            var result = new ReturnValueResult();

            // The form values are StringValues that convert to string, so a missing field becomes
            // 0 and non-numeric text throws into the catch, which returns Result 1.
            try
            {
                //执行的id
                int index = Convert.ToInt32(Request.Form["Index"]);
                //是否停用
                int isStart = Convert.ToInt32(Request.Form["IsStart"]);

                var syncModel = WebUtility.syncConfigData().SelectById(index);
                if (syncModel != null)
                {
                    syncModel.IsStart = isStart;
                    // ConfigType 3 is never changed here. For any other value, disabling (isStart
                    // 0) sets ConfigType 2 and enabling sets it back to 0. For example, a row with
                    // ConfigType 0 posted with IsStart=0 ends with IsStart 0 and ConfigType 2.
                    if (syncModel.ConfigType != 3)
                    {
                        syncModel.ConfigType = isStart == 0 ? 2 : 0;
                    }
                    WebUtility.syncConfigData().Update(syncModel);
                    // Success is Result 0 with Message "200". A missing id returns Result 10001
                    // and an exception returns Result 1, and in both cases the message is also a
                    // numeric string.
                    result.Result = 0;
                    result.Message = "200";
                }
                else
                {
                    result.Result = 10001;
                    result.Message = "10002";
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("EditStatusConfigError:" + e);
                result.Result = 1;
                result.Message = "100";
            }

            return Json(result);
        }

        /// <summary>
        /// 获取同步配置列表
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        public IActionResult GetConfigs()
        {
            var resultEntity = new LayuiResult<List<ConfigEntity>>();
            var searchPageDataEntity = new SearchPageDataEntity();
            try
            {
                // page and limit come from the query string and pass unchanged into PagrIndex and
                // PagrSize. A missing value converts to 0.
                int page = Convert.ToInt32(Request.Query["page"]);
                int limit = Convert.ToInt32(Request.Query["limit"]);
                searchPageDataEntity = new SearchPageDataEntity() {PagrIndex = page, PagrSize = limit};
                int total = 0;
                // SelectPage returns one page and reports the full row count through total, which
                // becomes count so the client can build its pager.
                var configs = WebUtility.syncConfigData().SelectPage(searchPageDataEntity, out total); 
                resultEntity.count = total;
                var configEntities = new List<ConfigEntity>();
                // Each stored model is mapped to a ConfigEntity with ValueJson exposed as Data,
                // still a JSON string rather than a parsed object.
                foreach (var config in configs)
                {
                   

                    configEntities.Add(new ConfigEntity()
                    {
                        Data = config.ValueJson,
                        Id = config.Id,
                        IsStart = config.IsStart,
                        LastVersions = config.LastVersions,
                        Versions = config.Versions,
                        Title = config.Title,
                        SyncType = config.SyncType,
                        ConfigType = config.ConfigType
                    });
                }
                resultEntity.data = configEntities;
            }
            catch (Exception)
            {
                // On failure, code becomes 100 and data stays unset. count keeps any value
                // assigned before the exception.
                resultEntity.code = 100;
                resultEntity.msg = "100";
            }

            // The body is the Newtonsoft serialization with property names as declared, unlike the
            // Json(...) responses, which go through the MVC serializer.
            return Content(JsonConvert.SerializeObject(resultEntity));
        }
        
        /// <summary>
        /// 获取同步配置
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public IActionResult GetConfig()
        {

            var result = new ReturnValueResult();
            var searchPageDataEntity = new SearchPageDataEntity();
            try
            {
                // This action reads index from the posted form, while GetConfigByid binds it from
                // the request as a parameter.
                int index = Convert.ToInt32(Request.Form["index"]);
                var config = WebUtility.syncConfigData().SelectById(index);
                if (config != null)
                {
                    var configEntities = new ConfigEntity()
                    {
                        Data = config.ValueJson,
                        Id = config.Id,
                        IsStart = config.IsStart,
                        LastVersions = config.LastVersions,
                        Versions = config.Versions,
                        Title = config.Title,
                        SyncType = config.SyncType,
                        ConfigType = config.ConfigType
                    };
                    // Data carries the ConfigEntity serialized to a string, so clients parse
                    // twice: once for the envelope and once for Data.
                    result.Result = 0;
                    result.Data = JsonConvert.SerializeObject(configEntities);
                }
                else
                {
                    // Result 2 means not found and Result 1 means an exception, whose message
                    // includes the full exception text.
                    result.Result = 2;
                    result.Message = "未获取到";
                }
            }
            catch (Exception e)
            {
                result.Result = 1;
                result.Message = "查询出错:" + e;
            }

            return Json(result);
        }
        
        
        /// <summary>
        /// 获取同步配置
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        public JsonResult GetConfigByid(int Index)
        {
            // Nothing here catches exceptions, so a storage failure leaves the action instead of
            // producing a Result code.
            var config = WebUtility.syncConfigData().SelectById(Index);
            var result = new ReturnValueResult();
            if (config == null)
            {
                result.Result = 2;
                result.Data = "";
                result.Message = "没有找到数据";
            }
            else
            {
                // Only Data, Id, ConfigType and IsStart are filled. Title, SyncType and the
                // version fields keep their defaults, unlike the mapping in GetConfig.
                var configEntities = new ConfigEntity();
                configEntities.Data = config.ValueJson;
                configEntities.Id = config.Id;
                configEntities.ConfigType = config.ConfigType;
                configEntities.IsStart = config.IsStart;
                result.Data = JsonConvert.SerializeObject(configEntities);
                result.Result = 0;
                result.Message = "成功获取";
            }

            return Json(result);
        }

        /// <summary>
        /// 获取新增人数
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        public JsonResult GetAddConunt()
        {
            var result = new ReturnValueResult();
            var countEntity = new DataCountEntity();
            // The counts from SelectCount are copied field by field: the department, position and
            // user totals map to DeptCount, PosiCount and UserCount. There is no try, so a failure
            // escapes the action.
            var count = WebUtility.SyncRecordData().SelectCount();
            countEntity.DeptCount = count.DepartmentCount;
            countEntity.PosiCount = count.PositionCount;
            countEntity.UserCount = count.UserCount;
            result.Result = 0;
            result.Data = JsonConvert.SerializeObject(countEntity);
            return Json(result);
        }

        #region 立即 同步

        public IActionResult ExecuteImmediately()
        {
            int index = Convert.ToInt32(Request.Form["Index"]);
            var result = new ReturnValueResult();
            // The SyncOrgServer is built from WebUtility._document before the lookup, so it is
            // created even when no sync runs.
            var syncCore = new SyncOrgServer(WebUtility._document);
            var syncConfig = WebUtility.syncConfigData().SelectById(index);
            
            // A sync runs only when the config exists, IsStart is 1, ConfigType is not 1 and
            // SyncType is not 0. Result 3 means the config exists but IsStart is 0. Result 2
            // covers everything else: a missing id, or an enabled config stopped by ConfigType 1
            // or SyncType 0. For example, IsStart 1, ConfigType 3 and SyncType 2 runs the sync.
            if (syncConfig != null && syncConfig.IsStart == 1 && syncConfig.ConfigType != 1 && syncConfig.SyncType != 0)
            {
                result.Result = 0;
                // MapConfig converts the stored model into the argument ExecuteSync takes.
                // ExecuteSync is called inline, so the action waits for it to return, and its
                // exceptions escape the action.
                var mapConfig = syncCore.MapConfig(syncConfig);
                syncCore.ExecuteSync(mapConfig);
            }
            else if (syncConfig != null && syncConfig.IsStart == 0)
            {
                result.Result = 3;
            }
            else
            {
                result.Result = 2;
            }

            return Json(result);
        }

        #endregion

        #region 查询同步记录

        /// <summary>
        /// 获取所有同步记录
        /// </summary>
        /// <returns></returns>
        public IActionResult SyncRecordList()
        {
            var result = new LayuiResult<List<RecordEntity>>();
            var searchPageDataEntity = new SearchPageDataEntity();

            try
            {
                // page, limit and type all convert to 0 when absent, and a non-numeric value
                // throws into the catch, which returns code 1.
                int page = Convert.ToInt32(Request.Query["page"]);
                int limit = Convert.ToInt32(Request.Query["limit"]);
                int type = Convert.ToInt32(Request.Query["type"]);
                searchPageDataEntity.PagrSize = limit;
                searchPageDataEntity.PagrIndex = page;
                searchPageDataEntity.type = type;
                List<SyncRecordModel> records;

                int count;
                // count receives the total number of matching records, not just this page's size,
                // and becomes result.count for paging.
                records = WebUtility.SyncRecordData().SelectPage(searchPageDataEntity, out count);

                result.count = count;
                var recordEntities = new List<RecordEntity>();
                // Each SyncRecordModel is wrapped by the RecordEntity constructor, which decides
                // which fields reach the client.
                foreach (var record in records)
                {
                    var recordEntity = new RecordEntity(record);
                    recordEntities.Add(recordEntity);
                }

                result.data = recordEntities;
            }
            catch (Exception e)
            {
                result.code = 1;
                result.msg = "查询出错:" + e;
            }

            return Content(JsonConvert.SerializeObject(result));
        }

        #endregion
        
        /// <summary>
        /// 获取组织机构的同步记录
        /// </summary>
        /// <returns></returns>
        public IActionResult getOrganizationRecordList()
        {
            var searchPageDataEntity = new SearchPageDataEntity();
            var result = new LayuiResult<List<OrganizationRecordEntity>>();
            try
            {
                int page = Convert.ToInt32(Request.Query["page"]);
                int limit = Convert.ToInt32(Request.Query["limit"]);
                int type = Convert.ToInt32(Request.Query["type"]);
                // type is already an int, so this second Convert.ToInt32 leaves it unchanged.
                searchPageDataEntity.type = Convert.ToInt32(type);
                searchPageDataEntity.PagrSize = limit;
                searchPageDataEntity.PagrIndex = page;
                int orgType;
                // TryParse leaves orgType and operationType at 0 when orgtype or rtype is missing
                // or not numeric. These filters therefore never throw, unlike page, limit and type
                // above.
                Int32.TryParse(Request.Query["orgtype"], out orgType);
                int operationType;
                Int32.TryParse(Request.Query["rtype"], out operationType);
                // keyword is null when the query omits it and is passed to Search as is.
                string keyWord = Request.Query["keyword"];
                searchPageDataEntity.Search = keyWord;
                searchPageDataEntity.OrgType = orgType;
                searchPageDataEntity.OperationType = operationType;
                List<SyncOrganizationRecordModel> organizationRecordModels =  WebUtility.SyncOrganizationRecordData().SelectPage(searchPageDataEntity,out int total);
                var OrganizationRecordEntities = new List<OrganizationRecordEntity>();
                foreach (var organizationRecordModel in organizationRecordModels)
                {
                    OrganizationRecordEntities.Add(new OrganizationRecordEntity(organizationRecordModel));
                }
                result.count = total;
                result.data = OrganizationRecordEntities;
                // code is set to 0 explicitly on success, while the catch sets 1 with the full
                // exception text.
                result.code = 0;
            }
            catch (Exception e)
            {
                result.code = 1;
                result.msg = "获取出错:" + e;
            }
  
            return Content(JsonConvert.SerializeObject(result));
        }
        
        /// <summary>
        /// 人和部门次数
        /// </summary>
        /// <returns></returns>
        public IActionResult GetRecordCount()
        {
            var result = new ReturnValueResult();
            try
            {
                // The dictionary maps an int key to a count. Newtonsoft writes it as a JSON object
                // whose keys are those ints as strings, for example {"1":5}.
                Dictionary<int ,int> count = WebUtility.SyncRecordData().SelectTypeCount();
                result.Data = JsonConvert.SerializeObject(count);
                result.Result = 0;
            }
            catch (Exception e)
            {
                result.Result = 1;
                result.Message = "获取同步次数出错:" + e;
            }

            return Json(result);
        }
        
        /// <summary>
        /// 删除 配置
        /// </summary>
        /// <returns></returns>
        public IActionResult DelStatusConfig()
        {
            var result = new ReturnValueResult();
            try
            {
                int index = Convert.ToInt32(Request.Form["index"]);
                var config = WebUtility.syncConfigData().SelectById(index);
                if (config != null)
                {
                    // Deletion cascades in code. The config row is removed first, then the
                    // records, organization records, logs, users, departments, positions and
                    // user-position rows that DeleteByType matches to its Id. The calls run in
                    // sequence, so if one throws, the later ones are skipped and the catch returns
                    // Result 1.
                    WebUtility.syncConfigData().DeleteByid(config.Id);
                    WebUtility.SyncRecordData().DeleteByType(config.Id);
                    WebUtility.SyncOrganizationRecordData().DeleteByType(config.Id);
                    WebUtility.SyncLogData().DeleteByType(config.Id);
                    WebUtility.SyncUserData().DeleteByType(config.Id);
                    WebUtility.SyncDepartmentData().DeleteByType(config.Id);
                    WebUtility.SyncPositionData().DeleteByType(config.Id);
                    WebUtility.SyncUserPositionData().DeleteByType(config.Id);
                    result.Message = "删除成功";
                    result.Result = 0;
                }
                else
                {
                    // Result 2 means no config has the posted index, and nothing is deleted.
                    result.Message = "未找到数据";
                    result.Result = 2;
                }

            }
            catch (Exception e)
            {
                result.Message = "删除失败:" + e;
                result.Result = 1;
            }

            return Json(result);
        }
        

        #region 查询同步日志

        [HttpGet]
        public IActionResult Synclog()
        {
            var result = new LayuiResult<List<LogEntity>>();
            try
            {
                SearchPageDataEntity searchPageDataEntity = new SearchPageDataEntity();
                int page = Convert.ToInt32(Request.Query["page"]);
                int limit = Convert.ToInt32(Request.Query["limit"]);
                int type = Convert.ToInt32(Request.Query["type"]);
                string keyWord = Request.Query["keyword"];

                searchPageDataEntity.Search = keyWord;
                searchPageDataEntity.type = type;
                searchPageDataEntity.PagrIndex = page;
                searchPageDataEntity.PagrSize = limit;
                var logEntities = new List<LogEntity>();
                List<SyncLogModel> logs;

                // count becomes result.count, which the client uses as the total for paging.
                int count; //开始的记录数
                logs = WebUtility.SyncLogData().SelectPage(searchPageDataEntity, out count);

                foreach (var log in logs)
                {
                    logEntities.Add(new LogEntity(log));
                }

                result.count = count;
                result.data = logEntities;
                // Success sets code 0 and msg "ok". The catch sets code 2 with the full exception
                // text.
                result.code = 0;
                result.msg = "ok";
            }
            catch (Exception e)
            {
                result.code = 2;
                result.msg = "error:" + e;
            }

            return Content(JsonConvert.SerializeObject(result));
        }

        #endregion

        #region edocapi

        /// <summary>
        /// 获取edoc数据库相关职务信息
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public IActionResult GetDbPosition()
        {
            
            // The string from PriroroPositioninfoService.GetPositions is returned unchanged as the
            // body. There is no error handling here.
            var jsonStr = PriroroPositioninfoService.GetPositions();
            
            return Content(jsonStr);
        }
        #endregion

        #region 活动目录 获取接口链接的基础数据

        /// <summary>
        /// 获取AD接口链接的基础数据
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        public IActionResult GetAdBaseData()
        {
            // The query value is URL-decoded once more before deserializing. Parsing happens
            // outside the try, so malformed json escapes the action.
            var json = (string) Request.Query["json"];
            var configInfo = JsonConvert.DeserializeObject<SyncConfigInfo>(System.Web.HttpUtility.UrlDecode(json));
            var adsyncCore = new AdServerManagent();
            try
            {
                var basesJson = adsyncCore.GetBases(configInfo);
                return Content(basesJson);
            }
            catch (ArgumentNullException e)
            {
                // An ArgumentNullException from GetBases becomes a one-element array that holds
                // its message in a msg field.
                return Content($"[{{\"msg\":\"{e.Message}\"}}]");
            }
            catch (Exception e)
            {
                // Any other exception is logged, and the action falls through to return an empty
                // JSON array.
                LogManager.Error($"GetAdBaseDataError", $"msg:{e}");
            }

            return Content("[]");
        }

        
        /// <summary>
        /// 获取ad不在部门中的数据
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        public IActionResult GetAdNotDeptData(int index)
        {
            var dtreeResult = new DtreeResult();
            dtreeResult.status = new Status();
            var adsyncCore = new AdServerManagent();
            
            try
            {
                // With index 0 or below, configInfo stays null and GetNotDeptJson receives null.
                // With a positive index, the stored ValueJson is deserialized, and an unknown
                // positive index leaves config null, so reading ValueJson throws into the catch,
                // which sets status code 100.
                SyncConfigInfo configInfo = null;
                //存在config
                if (index > 0)
                {
                    var config = WebUtility.syncConfigData().SelectById(index);
                    configInfo = JsonConvert.DeserializeObject<SyncConfigInfo>(config.ValueJson);
                }

                dtreeResult.data = adsyncCore.GetNotDeptJson(configInfo);
                // status.code 200 marks success. The catch reports failures with 100 and "ERROR"
                // in the same envelope.
                dtreeResult.status.code = 200;
                return Content(JsonConvert.SerializeObject(dtreeResult));
            }
            catch (Exception)
            {
                dtreeResult.status.code = 100;
                dtreeResult.status.message = "ERROR";
                return Content(JsonConvert.SerializeObject(dtreeResult));
            }
        }

        #endregion

        /// <summary>
        /// 获取预警信息
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        public IActionResult GetSyncWarning()
        {
            // Data holds whatever SyncCacheManager.GetCache returns for keyCache. Result is 0
            // whether or not anything was cached.
            string cacheData = SyncCacheManager.GetCache(keyCache);
            ReturnValueResult result = new ReturnValueResult()
            {
                Data = cacheData,
                Message = "ok",
                Result = 0
            };
          
            return Json(result);
        }
        
        #region 验证登录token

        /// <summary>
        /// 验证登录的token
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public JsonResult Verification()
        {
            var postToken = (string) Request.Form["token"]; //token
            var result = new ReturnValueResult();
            if (!string.IsNullOrEmpty(postToken))
            {
                // LoginGetToken.Verification receives the token with a fixed second argument, and
                // its result is turned into a string for Data. Result 0 means only that a token
                // was posted; whether it passed is in Data.
                result.Data = LoginGetToken.Verification(postToken, "9012")+ "";
                result.Result = 0;
            }
            else
            {
                result.Result = 1;
            }

            return Json(result);
        }

        #endregion

        public JsonResult Tests()
        {
            // Returns a fixed two-entry dictionary as a JSON object and reads nothing from the
            // request.
            var p = new Dictionary<string,string>();
            p.Add("name","demo");
            p.Add("age","25");
            return Json(p);
        }
    }
}
