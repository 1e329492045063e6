/*
 * Sends form-encoded requests to a document server's web API and turns the JSON replies into model
 * objects or status codes. Most methods fill a string dictionary with a module name, a function
 * name and arguments, then pass it to Post. They then read keys from the Dict of the returned
 * ApiResult. Post joins the controller path to the server address, adds an access token, sends the
 * request with a 60-second timeout and parses the reply as a JSON object. The methods treat a
 * status of 0 as success, and each picks its own fallback value when an expected key is absent.
 */
using MelvoZa.Common;
using MelvoZa.Common.HttpRequest;
using HttpRequest = MelvoZa.Common.HttpRequest;
using MelvoZa.Document;
using MelvoZa.Package.Log;
using MelvoZa.UnionSync.Core.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Linq;
using System.Security.Cryptography;

namespace MelvoZa.UnionSync.Core
{
    /// <summary>
    /// Wraps the server's web API for sync work. Every call goes through Post, so a call never
    /// returns while the server is unreachable: it blocks until a connection test succeeds and
    /// then resends once. Most methods take an optional server; an empty one means LocalServer.
    /// </summary>
    public class PriroRo2Api
    {
        /// <summary>
        /// Address that Post falls back to when it is given an empty server; IsUnionSyncLic also
        /// passes it directly.
        /// </summary>
        public const string LocalServer = "http://melvoza:6260";
        public const string TransportServer = "http://transport:6261";

        /// <summary>
        /// Path segment that Post appends to the server address when no controllerName is given;
        /// GetDownloadRule is the one caller here that replaces it, passing a relative path with a
        /// query string.
        /// </summary>
        public static readonly string ControllerName = "WebCore";

        #region 文件夹接口

        /// <summary>
        /// 通过文件夹ID获取文件夹对象
        /// </summary>
        /// <param name="token">身份验证</param>
        /// <param name="folderId">文件夹ID</param>
        /// <returns></returns>
        public IEDoc2Folder GetFolderById(string token, int folderId, string server = "")
        {
            // Stays null unless the reply has result 0 and a non-empty folder string, so null
            // covers both a failed call and a missing folder.
            IEDoc2Folder targetFolder = null;
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "WebClient");
            param.Add("fun", "GetFolderById");
            param.Add("token", token);
            param.Add("folderId", folderId.ToString());
            var result = Post(param, server);
            // The result value is converted to text and parsed, which works whether the JSON held
            // a number or a numeric string; a non-numeric value makes int.Parse throw
            // FormatException.
            if (result.Dict.TryGetValue("result", out var intResult))
            {
                if ((int.Parse(intResult.ToString()) == 0) && result.Dict.TryGetValue("folder", out var objFolderJson))
                {
                    // The nested folder value's ToString yields its JSON text, which is
                    // deserialized a second time into a loose dictionary below.
                    string strFolderJson = objFolderJson.ToString();
                    if (!string.IsNullOrEmpty(strFolderJson))
                    {
                        //文件夹字段解析
                        IDictionary<string, object> dict = JsonConvert.DeserializeObject<IDictionary<string, object>>(strFolderJson);
                        // Each field is looked up by its JSON key with the indexer, so the folder
                        // JSON must carry all nineteen keys; a missing one throws
                        // KeyNotFoundException out of the method. Convert.ToDateTime accepts
                        // either a DateTime that Newtonsoft has already recognised or a date
                        // string.
                        targetFolder = new IEDoc2Folder()
                        {
                            FolderId = Convert.ToInt32(dict["id"]),
                            FolderType = Convert.ToInt32(dict["folderType"]),
                            FolderName = Convert.ToString(dict["name"]),
                            ParentFolderId = Convert.ToInt32(dict["parentFolderId"]),
                            FolderChildFilesCount = Convert.ToInt32(dict["childFileCount"]),
                            FolderChildFoldersCount = Convert.ToInt32(dict["childFolderCount"]),
                            FolderCode = Convert.ToString(dict["code"]),
                            FolderCreateOperator = Convert.ToInt32(dict["creatorId"]),
                            FolderPath = Convert.ToString(dict["path"]),
                            IsDeleted = Convert.ToBoolean(dict["isDeleted"]),
                            FolderCreateTime = Convert.ToDateTime(dict["createTime"]),
                            FolderModifyTime = Convert.ToDateTime(dict["modifyTime"]),
                            FolderSize = Convert.ToInt64(dict["size"]),
                            FolderMaxFileSize = Convert.ToInt64(dict["maxFileSize"]),
                            FolderMaxFolderSize = Convert.ToInt64(dict["maxFolderSize"]),
                            FolderState = Convert.ToInt32(dict["state"]),
                            SecurityLevelId = Convert.ToInt32(dict["securityLevel"]),
                            FolderAlertSize = Convert.ToInt64(dict["alertSize"]),
                            FolderForbiddenFileExtensions = Convert.ToString(dict["forbiddenFileExtensions"])
                        };
                    }
                }
            }
            return targetFolder;
        }

        /// <summary>
        /// 判断文件夹是否已存在
        /// </summary>
        /// <param name="token">身份验证</param>
        /// <param name="parentFolderId">父文件夹ID</param>
        /// <param name="folderName">文件夹名</param>
        /// <returns></returns>
        public int ExistsFolder(string token, int parentFolderId, string folderName, string server = "")
        {
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "WebClient");
            param.Add("fun", "ExistsFolder");
            param.Add("token", token);
            param.Add("folderName", folderName);
            param.Add("parentFolderId", parentFolderId.ToString());
            var result = Post(param,server);
            if (result.Dict.TryGetValue("exists", out var intResult))
            {
                // folderId is read only when exists is 0; any other value, or a missing folderId
                // key, falls through to the 0 return.
                if ((int.Parse(intResult.ToString()) == 0) && result.Dict.TryGetValue("folderId", out var objFolderId))
                {
                    // TryParse leaves folderId at 0 on failure, so an unparsable id is reported
                    // the same way as no folder.
                    int.TryParse(objFolderId.ToString(), out var folderId);
                    return folderId;
                }
            }
            return 0;
        }

        /// <summary>
        /// 根据文件夹名称路径来获取文件夹Id
        /// </summary>
        /// <param name="token">身份验证</param>
        /// <param name="folderPath">文件夹路径</param>
        /// <returns></returns>
        public int GetFolderByFolderPath(string token, string folderPath, string server = "")
        {
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "WebClient");
            param.Add("fun", "GetFolderByFolderPath");
            param.Add("token", token);
            param.Add("folderPath", folderPath);
            var result = Post(param,server);
            // Unlike the neighbouring calls, this one checks no result code: any folderId in the
            // reply is parsed, and 0 is returned when the key is absent or is not an integer.
            if (result.Dict.TryGetValue("folderId", out var folderId))
            {
                int.TryParse(folderId.ToString(), out var result_folderId);
                return result_folderId;
            }
            return 0;
        }

        /// <summary>
        /// 根据父文件夹Id获取子文件夹及子文件信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="parentFolderId"></param>
        /// <param name="argsXml"></param>
        /// <returns></returns>
        public DocListInfo GetFolderChildren(string token, int parentFolderId, string argsXml)
        {
            // There is no server argument, so this request always goes to LocalServer through
            // Post's default.
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "WebClient");
            param.Add("fun", "GetFolderChildren");
            param.Add("token", token);
            param.Add("fId", parentFolderId.ToString());
            // docViewId is always sent as 0; argsXml is passed through unchanged for the server to
            // interpret.
            param.Add("docViewId", "0");
            param.Add("argsXml", argsXml);
            var result = Post(param);
            // A missing result key or any non-zero code returns null without reading the rest of
            // the reply.
            if (result.Dict.TryGetValue("result", out var intResult) && int.Parse(intResult.ToString()) == 0)
            {
                DocListInfo docInfo = null;
                if (result.Dict.TryGetValue("docListInfo", out var objDocListInfo))
                {
                    var strDocInfo = objDocListInfo.ToString();
                    if (!string.IsNullOrEmpty(strDocInfo)) //只要返回的字符串不为空，就返回DocListInfo对象
                    {
                        docInfo = JsonConvert.DeserializeObject<DocListInfo>(strDocInfo);
                    }
                }
                //获取父文件夹线性全路径
                if (docInfo != null)
                {
                    // ThisFullPath is filled only when docListInfo deserialized; namePath must
                    // exist in the thisFolder JSON, or the indexer throws KeyNotFoundException.
                    if (result.Dict.TryGetValue("thisFolder", out var objthisfolder))
                    {
                        var strthisfolder = objthisfolder.ToString();
                        if (!string.IsNullOrEmpty(strthisfolder))
                        {
                            var parentDict = JsonConvert.DeserializeObject<Dictionary<string, object>>(strthisfolder);
                            docInfo.ThisFullPath = parentDict["namePath"].ToString();
                        }
                    }
                }
                // With result 0 but an empty or missing docListInfo, null is returned here too, so
                // the return value alone does not separate that case from a failed call.
                return docInfo;
            }
            return null;
        }

        /// <summary>
        /// 在联邦服务端创建文件夹的方法
        /// </summary>
        /// <param name="folderName">文件夹名</param>
        /// <param name="targetParentFolderId">文件夹将要创建的父文件夹ID</param> 
        /// <param name="folderRemark">文件夹备注</param>
        /// <returns>item1-0成功，1失败，2同文件夹存在，4父文件夹不存在，5没有文件上传权限，7请求错误; item2-消息; item3-新创建的文件夹Id</returns>
        public (int, string, int) CreateFolder(string token,string folderName, int targetParentFolderId, string folderRemark, string server = "")
        {
            string msg = string.Empty;
            // Starts at 1 so that a reply without a result key reports failure; otherwise the
            // server's code replaces it.
            int result = 1;
            // Remains 0 unless the call succeeded and the reply carried a folder object with an
            // id.
            int newCreatedFolderId = 0;

            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "WebClient");
            param.Add("fun", "CreateFolder");
            param.Add("token", token);
            param.Add("name", folderName);
            param.Add("remark", folderRemark);
            param.Add("parentFolderId", targetParentFolderId.ToString());
            var retResult = Post(param,server);
            if (retResult.Dict.TryGetValue("result", out var objResult))
            {
                result = int.Parse(objResult.ToString());
                if (result == 0)
                {
                    if (retResult.Dict.TryGetValue("folder", out var objFolder))
                    {
                        string StrFolder = objFolder.ToString();
                        if (!string.IsNullOrEmpty(StrFolder))//只要返回的字符串不为空，就取新文件夹Id
                        {
                            IDictionary<string, object> dict = JsonConvert.DeserializeObject<IDictionary<string, object>>(StrFolder);
                            // Convert.ToInt32 handles the id whether Newtonsoft produced a long or
                            // a numeric string.
                            newCreatedFolderId = Convert.ToInt32(dict["id"]);
                        }
                    }
                    // msg is read only on success; for any failure code the second tuple item
                    // stays empty even if the server sent a message.
                    if (retResult.Dict.TryGetValue("msg", out var strMsg))
                    {
                        msg = strMsg.ToString();
                    }
                }
            }
            return (result, msg, newCreatedFolderId);
        }

        #endregion 文件夹接口

        #region 文件接口

        /// <summary>
        /// 获取物理文件
        /// </summary>
        /// <param name="token">登录用户的Token</param>
        /// <param name="fileId"></param>
        /// <returns></returns>
        public (int, IEDoc2FileVer) GetPhysicalFileVer(string token, int fileId)
        {
            // Defaults to 1, which is returned with a null version when the reply lacks a result
            // key.
            int result = 1;

            IEDoc2FileVer retFileVersion = null;
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "WebClient");
            param.Add("fun", "GetPhysicalFileVer");
            param.Add("token", token);
            param.Add("fileId", fileId.ToString());
            // perm is sent as the literal 32 on every call; callers cannot choose another value.
            param.Add("perm", 32.ToString());
            // There is no server argument, so the request goes to LocalServer.
            var retResult = Post(param);
            if (retResult.Dict.TryGetValue("result", out var objResult))
            {
                result = int.Parse(objResult.ToString());
                if (result == 0 && retResult.Dict.TryGetValue("fileVer", out var objFileVer))
                {
                    string StrFile = objFileVer.ToString();
                    if (!string.IsNullOrEmpty(StrFile))//只要返回的字符串不为空，就返回IEDoc2FileVer对象
                    {
                        retFileVersion = JsonConvert.DeserializeObject<IEDoc2FileVer>(StrFile);
                    }
                }
            }
            return (result, retFileVersion);
        }

        /// <summary>
        /// 判断同名文件是否已存在
        /// </summary>
        /// <param name="token">登录用户的Token</param>
        /// <param name="fileFolderId">文件所在的文件夹ID</param>
        /// <param name="fileName">文件名</param>
        /// <returns></returns>
        public int ExistsFileName(string token, int fileFolderId, string fileName, string server = "")
        {
            // 0 is returned when the reply has no fileId key; otherwise the server's fileId is
            // returned as it came, with no result code checked.
            int result = 0;

            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "WebClient");
            param.Add("fun", "ExistsFileName");
            param.Add("token", token);
            param.Add("fileName", fileName);
            param.Add("parentFolderId", fileFolderId.ToString());
            var retResult = Post(param,server);
            if (retResult.Dict.TryGetValue("fileId", out var fileId))
            {
                // int.Parse throws FormatException if fileId is present but not an integer, unlike
                // the TryParse used in the folder lookups.
                result = int.Parse(fileId.ToString());
            }
            return result;
        }

        /// <summary>
        /// 根据文件夹Id获取文件夹内容
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderCurVerId"></param>
        /// <returns></returns>
        public string GetFolderRemark(string token, int folderCurVerId)
        {
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "WebClient");
            param.Add("fun", "GetFolderRemark");
            param.Add("token", token);
            param.Add("folderCurVerId", folderCurVerId.ToString());
            // Goes to LocalServer; an absent folderRemark key gives an empty string, the same as
            // an empty remark.
            var result = Post(param);
            if (result.Dict.TryGetValue("folderRemark", out var strFolderRemark))
            {
                return strFolderRemark.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// 根据特定时间获取上次扫描到的变更信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="startTime"></param>
        /// <returns></returns>
        public UnionDiffLogInfo GetDiffLogByMongoDB(string token, int folderId, DateTime startTime, int pageIndex, int pageSize)
        {
            UnionDiffLogInfo result = null;

            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "WebClient");
            param.Add("fun", "GetDiffLogByMongoDB");
            param.Add("token", token);
            param.Add("folderId", folderId.ToString());
            param.Add("pageIndex", pageIndex.ToString());
            param.Add("pageSize", pageSize.ToString());
            // The start time is sent as 17 digits: a four-digit year, then two digits each for
            // month, day, hour, minute and second, then three for milliseconds, so 09:05:03.020
            // ends in 090503020. The value is sent with no time-zone conversion.
            param.Add("startTime", startTime.ToString("yyyyMMddHHmmssfff"));
            var retResult = Post(param);
            // The key here is capitalised Result, unlike the lower-case result the other methods
            // read. Its value is the whole log page to deserialize, not a status code, and a null
            // result means no such key or an empty string.
            if (retResult.Dict.TryGetValue("Result", out var objResult))
            {
                var StrResult = objResult.ToString();
                if (!string.IsNullOrEmpty(StrResult))
                {
                    result = JsonConvert.DeserializeObject<UnionDiffLogInfo>(StrResult);
                }
            }
            return result;
        }

        /// <summary>
        /// 根据操作Id查询当前所有EDoc2.UnionSync.Core.Model.DiffFileInfo的Date值最大的时间
        /// </summary>
        /// <param name="operateId"></param>
        /// <returns></returns>
        public string GetSynWatchFileDateTime(string token, string operateId)
        {
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "WebClient");
            param.Add("fun", "GetSynWatchFileDateTime");
            param.Add("token", token);
            param.Add("operateId", operateId);
            var retResult = Post(param);
            // The date comes back as whatever text the server sent, unparsed; an absent key gives
            // an empty string.
            if (retResult.Dict.TryGetValue("date", out var date))
            {
                return date.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileId"></param>
        /// <returns></returns>
        public int DeleteFolderFiles(string token, int folderId, int fileId, string objectName, string namePath, string server = "")
        {
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "WebClient");
            param.Add("fun", "DeleteFolderFiles");
            param.Add("token", token);
            param.Add("name", objectName);
            param.Add("namepath", namePath);
            // remark is always sent empty.
            param.Add("remark", string.Empty);
            // files and folders are added only for positive ids, so one call can name a file, a
            // folder, or both; with both ids 0 or less, neither key is sent.
            if (fileId > 0)
            {
                param.Add("files", fileId.ToString());
            }
            if (folderId > 0)
            {
                param.Add("folders", folderId.ToString());
            }

            // Default 1 is returned when the reply lacks a result key; otherwise the server's code
            // is returned.
            int result = 1;
            var jsonResult = Post(param,server);
            if (jsonResult.Dict.TryGetValue("result", out var objResult))
            {
                result = int.Parse(objResult.ToString());
            }

            return result;
        }

        /// <summary>
        /// 重命名文件
        /// </summary>
        /// <param name="token"></param>
        /// <param name="fileId"></param>
        /// <returns>返回-1空参数，0成功,1失败,2重名,5无上传权限，7请求错误，9名称中不能含有“\/:*?\"<>|”</returns>
        public int RenameFile(string token, int fileId, string newName, string server = "")
        {
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "WebClient");
            param.Add("fun", "RenameFile");
            param.Add("token", token);
            param.Add("newName", newName);
            param.Add("fileId", fileId.ToString());

            // Starts at 1 so that a reply without result reads as failure; the server's code
            // replaces it otherwise.
            int result = 1;
            var jsonResult = Post(param,server);
            if (jsonResult.Dict.TryGetValue("result", out var objResult))
            {
                result = int.Parse(objResult.ToString());
            }
            return result;
        }

        /// <summary>
        /// 文件夹重命名(super admin 权限)
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="newName"></param>
        /// <param name="server"></param>
        /// <returns></returns>
        public int ReNameFolder(string token, int folderId, string newName, string server = "")
        {
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "WebClient");
            // The server function called is ChangeFolderName; folderId and newName are its only
            // arguments besides the token.
            param.Add("fun", "ChangeFolderName");
            param.Add("token", token);
            param.Add("newName", newName);
            param.Add("folderId", folderId.ToString());

            // Same fallback as RenameFile: 1 unless the reply carries a result code.
            int result = 1;
            var jsonResult = Post(param, server);
            if (jsonResult.Dict.TryGetValue("result", out var objResult))
            {
                result = int.Parse(objResult.ToString());
            }
            return result;
        }


        /// <summary>
        /// 通过判断联邦端的文件夹与文件的父文件夹ID是否相同来确定被移动到哪个文件夹下
        /// </summary>
        /// <param name="token"></param>
        /// <param name="folderId"></param>
        /// <param name="fileId"></param>
        /// <param name="destFolderId"></param>
        /// <returns></returns>
        public int MoveFolderFiles(string token, int folderId, int fileId, int destFolderId, string server = "")
        {
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "WebClient");
            param.Add("fun", "MoveFolderFiles");
            param.Add("token", token);
            param.Add("destFolderId", destFolderId.ToString());
            // Same optional files/folders scheme as DeleteFolderFiles; destFolderId is always
            // sent, even when neither id is positive.
            if (fileId > 0)
            {
                param.Add("files", fileId.ToString());
            }
            if (folderId > 0)
            {
                param.Add("folders", folderId.ToString());
            }

            // 1 is the fallback for a reply without a result key.
            int result = 1;
            var jsonResult = Post(param,server);
            if (jsonResult.Dict.TryGetValue("result", out var objResult))
            {
                result = int.Parse(objResult.ToString());
            }
            return result;
        }

        /// <summary>
        /// Calls the server's GetFolderPath function and returns the path as plain text; an absent
        /// path key gives an empty string, and no result code is checked.
        /// </summary>
        public string GetFolderRelativePath(string token, int folderId, string server = "")
        {
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "WebClient");
            param.Add("fun", "GetFolderPath");
            param.Add("token", token);
            param.Add("folderId", folderId.ToString());

            var jsonResult = Post(param,server);
            if (jsonResult.Dict.TryGetValue("path", out var objPath))
            {
                return objPath.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Sends only the token, with no module or fun, to another endpoint: controllerName carries
        /// a relative path and query, e.g. fileVerId 42 gives
        /// DownLoad/DownLoadCheck?ver_id=42&amp;notEncryped=True, since bool.ToString yields True.
        /// The raw reply text, not the parsed Dict, is deserialized into DownloadRule.
        /// </summary>
        public DownloadRule GetDownloadRule(string token, int fileVerId)
        {
            Dictionary<string, string> dicParams = new Dictionary<string, string>();
            dicParams.Add("token", token);
            // The empty server makes Post use LocalServer, and Post joins the path after a single
            // slash.
            HttpRequest.ApiResult result = Post(dicParams, "", "DownLoad/DownLoadCheck?ver_id=" + fileVerId.ToString() + "&notEncryped=" + true.ToString());
            string resultStr = result.RawData.ToString();
            return JsonConvert.DeserializeObject<DownloadRule>(resultStr);
        }

        /// <summary>
        /// Uses the FileManager module rather than WebClient; the file JSON is deserialized only
        /// when a file key is present, no result code is checked, and otherwise null is returned.
        /// </summary>
        public IEDoc2File GetFileById(string token, int fileId, string server = "")
        {
            IEDoc2File objFile = null;
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "FileManager");
            param.Add("fun", "GetFileByFileId");
            param.Add("fileId", fileId.ToString());
            param.Add("token", token);
            var jsonResult = Post(param, server);
            if (jsonResult.Dict.TryGetValue("file", out var objFile2))
            {
                objFile = JsonConvert.DeserializeObject<IEDoc2File>(objFile2.ToString());
            }
            return objFile;
        }
        #endregion 文件接口

        /// <summary>
        /// 检查当前授权是否开启联邦同步
        /// </summary>
        /// <returns></returns>
        public bool IsUnionSyncLic()
        {
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "SystemManager");
            param.Add("fun", "IsModuleEnable");
            param.Add("modelName", "federalSynchronization");
            // The licence check always targets LocalServer, whatever server the other calls use.
            var jsonResult = Post(param, PriroRo2Api.LocalServer);
            if (jsonResult.Dict.TryGetValue("isEnable", out var objIsEnable))
            {
                if (objIsEnable != null)
                {
                    // Convert.ToBoolean accepts a JSON boolean or a true/false string; a null
                    // value or missing key gives false.
                    return Convert.ToBoolean(objIsEnable);
                }
            }
            return false;
        }

        /// <summary>
        /// 测试与联邦服务端连接是否正常
        /// </summary>
        /// <returns>bool - 返回Ture表示正常，Flase表示不正常; string - 消息</returns>
        public (bool, string) TryConnectServer(string server = "")
        {
            // An empty server falls back to GlobalValue.Instance.ServerUrl, not LocalServer. Post
            // never passes an empty server here, because it has already replaced one with
            // LocalServer.
            if (string.IsNullOrEmpty(server))
            {
                // The r value is the local time to the second, so probes made in different seconds
                // use different URLs.
                server = GlobalValue.Instance.ServerUrl + @"/api/values" + @"?r=" + DateTime.Now.ToString("yyyyMMddHHmmss");
            }
            else
            {
                var str_server = server;
                // A trailing slash is ensured so that a server S becomes S/api/values?r= followed
                // by the timestamp, with a single slash either way.
                if (!str_server.EndsWith("/"))
                {
                    str_server = str_server + "/";
                }
                server = str_server + "api/values" + @"?r=" + DateTime.Now.ToString("yyyyMMddHHmmss");
            }
            try
            {
                HttpRequest.ApiResult result = new ApiResult();
                string rawData = "";
                // A GET with a 60-second timeout whose body is discarded: any response that does
                // not throw counts as connected, and any exception becomes false with its message.
                HttpWebResponseUtility.CreateGetHttpResponse(server, 60 * 1000, string.Empty, Encoding.UTF8, ref rawData);
                return (true, "");
            }
            catch (Exception ex)
            {
                return (false, ex.Message);
            }
        }

        /// <summary>
        /// 调用服务端API(守护进程专用方法，仅调用本地服务程序,httpstandalonelistener)
        /// </summary>
        /// <param name="parameter">传递的参数</param>
        /// <param name="server">服务端地址</param>
        /// <returns></returns>
        public HttpRequest.ApiResult Post(IDictionary<string, string> parameter, string server = "", string controllerName = "", bool isRetry = false)
        {
            // A null dictionary is replaced so that the accessToken can still be added below.
            if (parameter == null)
            {
                parameter = new Dictionary<string, string>();
            }

            if (string.IsNullOrEmpty(controllerName))
            {
                controllerName = ControllerName;
            }
            // An empty server becomes LocalServer before the try block, so TryConnectServer and
            // the resend both receive the resolved address.
            if (string.IsNullOrEmpty(server))
            {
                server = PriroRo2Api.LocalServer;
            }

            HttpRequest.ApiResult result = new HttpRequest.ApiResult();
            try
            {
                string apiurl = server;

                // Joins with exactly one slash: S/ plus WebCore and S plus /WebCore both give
                // S/WebCore.
                if (apiurl.EndsWith("/"))
                {
                    apiurl = apiurl + controllerName;
                }
                else
                {
                    apiurl = apiurl + "/" + controllerName;
                }

                string rawData = "";
                // The indexer overwrites any accessToken already present, and it writes into the
                // caller's own dictionary, so the key is still there after the call returns.
                parameter["accessToken"] = ImpersonateHelper.GetAccessToken();
                // 60-second timeout; any exception thrown by this call goes to the catch block.
                HttpWebResponseUtility.CreatePostHttpResponse(apiurl, parameter, 60 * 1000, string.Empty, Encoding.UTF8, ref rawData);
                result.Code = 0;
                result.RawData = rawData;
                // The reply must be a JSON object. A malformed or non-object body makes
                // DeserializeObject throw, and that exception takes the same wait-and-resend path
                // as a network failure.
                result.Dict = JsonConvert.DeserializeObject<Dictionary<string, object>>(rawData);
                return result;
            }
            catch (Exception ex)
            {
                LogManager.Info("Connecting to " + server + " error: " + ex.Message);
                // The resend failed too: the failure goes back to the caller, with Code 1 and the
                // exception text in RawData.
                if (isRetry)
                {
                    result.Code = 1;
                    result.RawData = ex.ToString();
                    return result;
                }
                LogManager.Info("Retry the connection after 10 seconds...");
                // The first probe waits 10 seconds, so even a server that recovers at once delays
                // the caller by at least that long.
                Thread.Sleep(1000 * 10);//10秒后重试
                var isConneted = false;
                // Loops until TryConnectServer succeeds, with no upper limit. It probes
                // /api/values on the same server, not the original endpoint.
                while (!isConneted)
                {
                    #region 测试连接没问题之后继续重试执行
                    (var result_, var strMsg) = UnionUtil.Instance.PriroRo2Api.TryConnectServer(server);
                    if (result_)
                    {
                        isConneted = true;
                        break;
                    }
                    else
                    {
                        LogManager.Info("Connecting to " + server + " error: " + strMsg);
                        LogManager.Info("Retry the connection after 10 seconds...");
                        Thread.Sleep(1000 * 10);//10秒后重试
                    }
                    #endregion
                }
                // Resends the whole request once, with the same parameters and a refreshed
                // accessToken; a failed resend returns above. A non-idempotent call
                // such as CreateFolder may reach the server twice if the first attempt was applied
                // but its response was lost.
                return Post(parameter, server, controllerName, true);
            }

        }

        #region 服务器接口验证

        /// <summary>
        /// 模拟登录
        /// </summary>
        /// <param name="loginName">登录系统的登录名(不是姓名)</param>
        /// <param name="server">远程服务地址</param>
        /// <returns></returns>
        public string Impersonation(string loginName, string server = "")
        {
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "OrgnizationManager");
            param.Add("fun", "ImpersonationLoginByUserName");
            param.Add("userName", loginName);
            // ip is always sent empty.
            param.Add("ip", "");
            var result = Post(param, server);
            // The token is read from data only when result parses to 0; in every other case the
            // empty string is the failure value.
            if (result.Dict.TryGetValue("result", out var result_status) && int.Parse(result_status.ToString()) == 0)
            {
                if (result.Dict.TryGetValue("data", out var result_token))
                {
                    return result_token.ToString();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 校验密码是否合格
        /// </summary>
        /// <param name="loginName">登录系统的登录名(不是姓名)</param>
        /// <param name="password">用户登录密码</param>
        /// <returns></returns>
        public bool CheckUserPwdValidity(string loginName, string password, string server = "")
        {
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "OrgnizationManager");
            param.Add("fun", "CheckUserPwdValidity");
            param.Add("loginName", loginName);
            param.Add("password", password);
            var result = Post(param, server);
            // Here result is a boolean, not a numeric code: Convert.ToBoolean reads a JSON
            // true/false or a true/false string, and a missing or null value gives false.
            if (result.Dict.TryGetValue("result", out var res) && (res != null) && Convert.ToBoolean(res))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断token是否有效
        /// </summary>
        /// <param name="token">登录票据</param>
        /// <returns>返回true表示有效，false表示无效</returns>
        public bool CheckToken(string token, string server = "")
        {
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "OrgnizationManager");
            param.Add("fun", "CheckToken");
            param.Add("token", token);
            var result = Post(param, server);
            if (result.Dict.TryGetValue("result", out var intResult))
            {
                // Only a result of 0 means valid; any other code, or a missing key, returns false.
                if (int.Parse(intResult.ToString()) == 0)
                { return true; }
                return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 获取应用集成Token
        /// </summary>
        /// <param name="server">远程服务地址</param>
        /// <returns></returns>
        public string GetPrimaryToken(string server = "")
        {
            // The same timestamp string goes into both the hash and the timestamp field, so the
            // request carries the exact value that was hashed.
            var timestamp = GetTimestamp();

            // secretkey is the lowercase hex SHA-1 of AppAccount, AppSecret and the timestamp
            // joined with no separator; e.g. account A, secret S and timestamp 123 hash the text
            // AS123.
            string secretkey = SHA1Encrypt($"{PageHelper.GetSetting("AppAccount")}{PageHelper.GetSetting("AppSecret")}{timestamp}", Encoding.UTF8);

            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "OrgnizationManager");
            param.Add("fun", "GetAppintegrationToken");
            // AppAccount is read from settings again for the account field instead of reusing the
            // value used in the hash.
            param.Add("account", PageHelper.GetSetting("AppAccount"));
            param.Add("secretkey", secretkey);
            param.Add("timestamp", timestamp);
            var result = Post(param,server);
            if (result.Dict.TryGetValue("result", out var intResult) && int.Parse(intResult.ToString()) == 0)
            {
                if (result.Dict.TryGetValue("token", out var token))
                {
                    return token.ToString();
                }
            }
            return string.Empty;
        }
        #region Common Method
        /// <summary>
        /// 时间戳
        /// </summary>
        /// <returns></returns>
        private string GetTimestamp()
        {
            // ToLocalTime treats the unspecified-kind epoch as UTC and shifts it to local time, so
            // subtracting it from local DateTime.Now gives seconds since the epoch in UTC terms.
            var startTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            var ts = (DateTime.Now - startTime).TotalSeconds;
            // The cast truncates toward zero, e.g. 1234.9 seconds becomes 1234.
            return ((long)ts).ToString();
        }

        /// <summary>
        /// SHA1加密字符串
        /// </summary>
        /// <param name="content">源字符串</param>
        /// <param name="encoding">编码格式</param>
        /// <param name="upperOrLower">大小写格式</param>
        /// <returns>加密后的16进制字符串</returns>
        private static string SHA1Encrypt(string content, Encoding encoding, string upperOrLower = "x2")
        {
            try
            {
                byte[] bytes_sha1_in = encoding.GetBytes(content);
                // SHA-1 gives 20 bytes, so the result is 40 hex characters. upperOrLower is the
                // byte format string: x2 gives lowercase pairs such as 0a, and X2 gives uppercase
                // such as 0A.
                byte[] bytes_sha1_out = SHA1.Create().ComputeHash(bytes_sha1_in);
                StringBuilder sb = new StringBuilder();
                foreach (byte b in bytes_sha1_out)
                {
                    sb.Append(b.ToString(upperOrLower));
                }
                return sb.ToString();
            }
            catch (Exception)
            {
                // Any exception, such as from a null content or encoding, is swallowed and an
                // empty string is returned.
                return "";
            }
        }
        #endregion

        #endregion 服务器接口验证

        #region 联邦接口

        public (int, UnionSyncConfig) GetUnionSyncConfigByPlanId(int planId)
        {
            UnionSyncConfig result = null;

            // code starts at 0, so a reply without a result key gives (0, null). Only a non-null
            // config shows that data arrived.
            int code = 0;
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "UnionSyncManager");
            param.Add("fun", "GetUnionConfig");
            param.Add("planId", planId.ToString());
            // No token is sent and the request goes to LocalServer.
            var ret_result = Post(param);
            if (ret_result.Dict.TryGetValue("result", out var objResult))
            {
                code = int.Parse(objResult.ToString());
                if (code == 0 && ret_result.Dict.TryGetValue("data", out var objData))
                {
                    if (objData != null)
                    {
                        result = JsonConvert.DeserializeObject<UnionSyncConfig>(objData.ToString());
                    }
                }
            }
            return (code, result);
        }

        /// <summary>
        /// 创建联合计划日志
        /// </summary>
        /// <param name="token"></param>
        /// <param name="unionLog"></param>
        /// <returns>新日志Id，失败时为空字符串</returns>
        public string CreateUnionLog(string token, PriroRo2UnionSyncLog unionLog)
        {
            // The whole log object is serialized with Newtonsoft's default settings and sent as a
            // single form field.
            string strUnionLog = JsonConvert.SerializeObject(unionLog);
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "UnionSyncManager");
            param.Add("fun", "CreateUnionSyncLog");
            param.Add("token", token);
            param.Add("jsonUnionSyncLog", strUnionLog);

            var result = Post(param);
            // All three must hold: a result key, result 0 and a logId key. Convert.ToString turns
            // a numeric or string id into text.
            if (result.Dict.TryGetValue("result", out var strResult) && int.Parse(strResult.ToString()) == 0 && result.Dict.TryGetValue("logId", out var LogId))
            {
                return System.Convert.ToString(LogId);
            }
            return string.Empty;
        }

        /// <summary>
        /// 通过计划Id获取最新一次的联邦日志
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        public (int, PriroRo2UnionSyncLog) GetLastLogByPlanId(string token,int planId)
        {
            // Starts at 1 so that a missing result key reads as failure; the log is deserialized
            // only for code 0 with a non-null data value.
            int result = 1;
            PriroRo2UnionSyncLog log = null;
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "UnionSyncManager");
            param.Add("fun", "GetLastLogByPlanId");
            param.Add("token", token);
            param.Add("planId", planId.ToString());
            var jsonResult = Post(param);
            if (jsonResult.Dict.TryGetValue("result", out var objResult))
            {
                result = int.Parse(objResult.ToString());
                if (result == 0 && jsonResult.Dict.TryGetValue("data", out var objData))
                {
                    if (objData != null)
                    {
                        log = JsonConvert.DeserializeObject<PriroRo2UnionSyncLog>(objData.ToString());
                    }
                }
            }
            return (result, log);
        }

        /// <summary>
        /// 通过任务Id获取最新一次的联邦日志
        /// </summary>
        /// <param name="token"></param>
        /// <param name="taskId"></param>
        /// <returns></returns>
        public (int, PriroRo2UnionSyncLog) GetLastLogByTaskId(string token, int taskId)
        {
            int result = 1;
            PriroRo2UnionSyncLog log = null;
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "UnionSyncManager");
            param.Add("fun", "GetLastLogByTaskId");
            param.Add("token", token);
            param.Add("taskId", taskId.ToString());
            var jsonResult = Post(param);

            // Same pattern as GetLastLogByPlanId, keyed by taskId: the server code is returned,
            // and the log only for code 0 with non-null data.
            if (jsonResult.Dict.TryGetValue("result", out var objResult))
            {
                result = int.Parse(objResult.ToString());
                if (result == 0 && jsonResult.Dict.TryGetValue("data", out var objData))
                {
                    if (objData != null)
                    {
                        log = JsonConvert.DeserializeObject<PriroRo2UnionSyncLog>(objData.ToString());
                    }
                }
            }
            return (result, log);
        }
      

        /// <summary>
        /// 保存文件同步进度
        /// </summary>
        /// <param name="syncProgress"></param>
        /// <returns></returns>
        public int SaveSyncProgress(UnionSyncProgress syncProgress)
        {
            // A null progress returns 7 at once, with no request sent.
            if (syncProgress == null)
            {
                return 7;//请求错误
            }
            // Starts at 0, so a reply without a result key is returned as 0, the value the other
            // methods treat as success.
            int result = 0;
            string strUnionSyncProgress = JsonConvert.SerializeObject(syncProgress);
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "UnionSyncManager");
            param.Add("fun", "SaveFileSyncProgress");
            param.Add("data", strUnionSyncProgress);
            var jsonResult = Post(param);
            if (jsonResult.Dict.TryGetValue("result", out var objResult))
            {
                result = int.Parse(objResult.ToString());
            }
            return result;
        }


        /// <summary>
        /// 获取所有联邦计划
        /// </summary>
        /// <returns></returns>
        public List<UnionSyncPlanInfo> GetAllUnionSyncPlans()
        {
            List<UnionSyncPlanInfo> planlist = null;
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "UnionSyncManager");
            param.Add("fun", "GetAllUnionSyncPlan");
            var jsonResult = Post(param);
            if (jsonResult.Dict.TryGetValue("result", out var objResult) && int.Parse(objResult.ToString()) == 0 && jsonResult.Dict.TryGetValue("plans", out var plans))
            {
                planlist = JsonConvert.DeserializeObject<List<UnionSyncPlanInfo>>(plans.ToString());
            }

            // A failed call, a missing plans key or a null deserialization all give an empty list,
            // so the caller receives a list in each of these cases.
            if (planlist == null)
            {
                planlist = new List<UnionSyncPlanInfo>();
            }

            return planlist;
        }

        /// <summary>
        /// 根据计划Id获取联邦计划
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        public UnionSyncPlanInfo GetUnionSyncPlan(int planId)
        {
            UnionSyncPlanInfo plan = null;
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "UnionSyncManager");
            param.Add("fun", "GetUnionSyncPlan");
            param.Add("planId", planId.ToString());
            var jsonResult = Post(param);
            // Any non-zero code or missing data key leaves plan null.
            if (jsonResult.Dict.TryGetValue("result", out var objResult) && int.Parse(objResult.ToString()) == 0 && jsonResult.Dict.TryGetValue("data", out var data))
            {
                plan = JsonConvert.DeserializeObject<UnionSyncPlanInfo>(data.ToString());
            }
            return plan;
        }


        /// <summary>
        /// 保存EndOperateId到数据库
        /// </summary>
        /// <param name="planId"></param>
        /// <param name="operateId"></param>
        /// <returns></returns>
        public int UpdateUnionPlanEndOperateId(string token, int planId, string operateId)
        {
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "UnionSyncManager");
            param.Add("fun", "UpdateUnionPlanEndOperateId");
            param.Add("planId", planId.ToString());
            param.Add("operateId", operateId);
            param.Add("token", token);
            var jsonResult = Post(param);
            if (jsonResult.Dict.TryGetValue("result", out var objResult))
            {
                return int.Parse(objResult.ToString());
            }
            // 1 is the fallback when the reply has no result key; otherwise the server's code is
            // returned.
            return 1;
        }

        /// <summary>
        /// 通过同步Id获取同步模型
        /// </summary>
        /// <param name="syncId"></param>
        /// <returns></returns>
        public UnionSyncModel GetUnionSyncById(int syncId)
        {
            UnionSyncModel model = null;
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "UnionSyncManager");
            param.Add("fun", "GetUnionSync");
            param.Add("syncId", syncId.ToString());
            var jsonResult = Post(param);
            if (jsonResult.Dict.TryGetValue("result", out var objResult))
            {
                int result = int.Parse(objResult.ToString());
                // The model is deserialized only for code 0 with a data key; otherwise null is
                // returned.
                if (result == 0 && jsonResult.Dict.TryGetValue("data", out var data))
                {
                    model = JsonConvert.DeserializeObject<UnionSyncModel>(data.ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// 获取指定联邦计划的任务数量
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        internal int GetUnionSyncTaskCountByPlanId(int planId)
        {
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "UnionSyncManager");
            param.Add("fun", "GetUnionSyncTaskCountByPlanId");
            param.Add("planId", planId.ToString());
            var jsonResult = Post(param);
            if (jsonResult.Dict.TryGetValue("result", out var objResult) && int.Parse(objResult.ToString()) == 0 && jsonResult.Dict.TryGetValue("count", out var count))
            {
                return System.Convert.ToInt32(count);
            }
            // -1 marks a failed or incomplete reply, so it can be told apart from a plan with 0
            // tasks.
            return -1;
        }

        /// <summary>
        /// 判断当前联邦计划是否有正在运行的任务
        /// </summary>
        /// <param name="planId"></param>
        /// <param name="task"></param>
        /// <returns></returns>
        internal bool CheckExistSyncingTask(int planId, out PriroRo2UnionSyncTask task)
        {
            task = null;
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "UnionSyncManager");
            param.Add("fun", "CheckExistSyncingTask");
            param.Add("planId", planId.ToString());
            var jsonResult = Post(param);
            if (jsonResult.Dict.TryGetValue("exists", out var objResult))
            {
                // exists is returned whether or not a task key came with it, and task stays null
                // when that key is absent, so true with a null task is possible.
                var result = Convert.ToBoolean(objResult);
                if (jsonResult.Dict.TryGetValue("task", out var objTask))
                {
                    task = JsonConvert.DeserializeObject<PriroRo2UnionSyncTask>(objTask.ToString());
                    return result;
                }
                else
                {
                    return result;
                }
            }
            // A reply without exists is read as no running task.
            return false;
        }

        /// <summary>
        /// 通过联邦计划Id获取最新的一个任务
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        internal int GetLastUnionTaskByPlanId(int planId, out PriroRo2UnionSyncTask task)
        {
            task = null;
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "UnionSyncManager");
            param.Add("fun", "GetLastUnionTaskByPlanId");
            param.Add("planId", planId.ToString());
            var jsonResult = Post(param);
            if (jsonResult.Dict.TryGetValue("result", out var objResult))
            {
                var result = int.Parse(objResult.ToString());
                if (result == 0 && jsonResult.Dict.TryGetValue("task", out var objTask))
                {
                    task = JsonConvert.DeserializeObject<PriroRo2UnionSyncTask>(objTask.ToString());
                }
                // Returns the server's code unchanged; task is set only for code 0 with a task
                // key, and 1 is the fallback for a missing result key.
                return result;
            }
            return 1;
        }

        /// <summary>
        /// 根据联邦计划Id创建联邦任务
        /// </summary>
        /// <param name="planId"></param>
        internal int CreateTask(string token, PriroRo2UnionSyncTask priroRo2UnionSyncTask)
        {
            // The task is serialized whole and sent in jsonUnionSyncTask, the field UpdateTask
            // also uses.
            string strPriroRo2UnionSyncTask = JsonConvert.SerializeObject(priroRo2UnionSyncTask);
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "UnionSyncManager");
            param.Add("fun", "CreateUnionSyncTask");
            param.Add("token", token);
            param.Add("jsonUnionSyncTask", strPriroRo2UnionSyncTask);
            var jsonResult = Post(param);
            if (jsonResult.Dict.TryGetValue("result", out var objResult) && int.Parse(objResult.ToString()) == 0 && jsonResult.Dict.TryGetValue("taskId", out var taskId))
            {
                // The new task id is returned; 0 stands for failure, whether the code was non-zero
                // or a key was missing.
                return System.Convert.ToInt32(taskId);
            }
            return 0;
        }

        /// <summary>
        /// 更新联邦任务
        /// </summary>
        /// <param name="planId"></param>
        internal int UpdateTask(string token, PriroRo2UnionSyncTask priroRo2UnionSyncTask)
        {
            // Same field layout as CreateTask; only the server function name differs.
            string strPriroRo2UnionSyncTask = JsonConvert.SerializeObject(priroRo2UnionSyncTask);
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "UnionSyncManager");
            param.Add("fun", "UpdateUnionSyncTask");
            param.Add("token", token);
            param.Add("jsonUnionSyncTask", strPriroRo2UnionSyncTask);
            var jsonResult = Post(param);
            if (jsonResult.Dict.TryGetValue("result", out var objResult))
            {
                return int.Parse(objResult.ToString());
            }
            return 0;
        }

        /// <summary>
        /// 通过联邦计划Id获取队列中最靠前的任务
        /// </summary>
        /// <param name="token"></param>
        /// <param name="planId"></param>
        /// <returns></returns>
        internal PriroRo2UnionSyncTask GetFistUnionTaskByPlanId(string token, int planId)
        {
            PriroRo2UnionSyncTask task = null;
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "UnionSyncManager");
            param.Add("fun", "GetFistUnionTaskByPlanId");
            param.Add("planId", planId.ToString());
            param.Add("token", token);
            var jsonResult = Post(param);
            // Null when the code is non-zero or no task key came back.
            if (jsonResult.Dict.TryGetValue("result", out var objResult) && int.Parse(objResult.ToString()) == 0 && jsonResult.Dict.TryGetValue("task", out var objTask))
            {
                task = JsonConvert.DeserializeObject<PriroRo2UnionSyncTask>(objTask.ToString());
            }
            return task;
        }

        /// <summary>
        /// 获取联邦任务中已成功的文件数和失败的文件数
        /// </summary>
        /// <param name="token"></param>
        /// <param name="taskId"></param>
        /// <returns></returns>
        internal (int, int) GetTaskCompletedAndFailedFileCount(string token, int taskId)
        {
            var result_completedCount = 0;
            var result_failedCount = 0;
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "UnionSyncManager");
            param.Add("fun", "GetTaskCompletedAndFailedFileCount");
            param.Add("taskId", taskId.ToString());
            param.Add("token", token);
            var jsonResult = Post(param);
            // No result code is read; each count is taken separately, so one can be filled while
            // the other stays 0.
            if (jsonResult.Dict.TryGetValue("completedCount", out var completedCount))
            {
                result_completedCount = Convert.ToInt32(completedCount);
            }
            if (jsonResult.Dict.TryGetValue("failedCount", out var failedCount))
            {
                result_failedCount = Convert.ToInt32(failedCount);
            }
            return (result_completedCount, result_failedCount);
        }

        /// <summary>
        /// 通过任务Id获取任务信息
        /// </summary>
        /// <param name="taskId"></param>
        /// <returns></returns>
        internal PriroRo2UnionSyncTask GetUnionTaskById(int taskId)
        {
            PriroRo2UnionSyncTask task = null;
            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("module", "UnionSyncManager");
            param.Add("fun", "GetUnionTaskById");
            param.Add("taskId", taskId.ToString());
            var jsonResult = Post(param);
            // Sent without a token, to LocalServer; null on any non-zero code or missing task key.
            if (jsonResult.Dict.TryGetValue("result", out var objResult) && int.Parse(objResult.ToString()) == 0 && jsonResult.Dict.TryGetValue("task", out var objTask))
            {
                task = JsonConvert.DeserializeObject<PriroRo2UnionSyncTask>(objTask.ToString());
            }
            return task;
        }

        #endregion 联邦接口
    }
}
