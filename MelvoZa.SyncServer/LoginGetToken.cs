/*
 * Calls the platform's HTTP API to get a login token for a user account, check a user's function
 * permission and read license information. GetToken is the public entry to the login call, which
 * logs and then throws on failure. Verification and GetLicenseInfo instead catch errors and fall
 * back to false or null. Request URLs are built from hosturl, which rereads
 * ConfigManager.PriroroUrl on each access.
 */
using System;
using System.Collections.Generic;
using MelvoZa.Common.HttpRequest;
using Newtonsoft.Json;
using MelvoZa.SyncApi;
using MelvoZa.SyncComm;
using LicenseInfo = MelvoZa.Dto.Org.LicenseInfo;

namespace MelvoZa.SyncServer
{
    #region BasicGetToken
    /// <summary>
    /// 获取Token权限
    /// </summary>
    public class LoginGetToken
    {

        public static string hosturl
        {
            get
            {
                // Endpoint paths are appended directly to this value, so it needs a trailing
                // slash.
                return ConfigManager.PriroroUrl;
            }
        }

        /// <summary>
        /// 错误次数
        /// </summary>
        public static int ErrorNum { get; set; }

        /// <summary>
        /// 用户登录方法
        /// </summary>
        /// <param name="UserLoginName">用户名</param>
        /// <returns></returns>
        static string LoginByUserAccount(string UserLoginName)
        {
            try
            {
                string apiurl = hosturl + "api/services/Org/UserTempLoginByUserAccout";
                // The JSON body is built by string concatenation from the login name, the local IP
                // from ConfigManager and the IntegrationKey setting.
                string parameters = "{\"LoginName\":\"" + UserLoginName + "\", \"IPAddress\": \"" + ConfigManager.GetIp + "\",\"IntegrationKey\":\"" + PageHelper.GetSetting("IntegrationKey") + "\"}";
                string loginbackjson = ApiRequest.PostContentTypeJson(apiurl, parameters).RawData;
                dynamic result = JsonConvert.DeserializeObject(loginbackjson);
                // The token is read from the data property of the response. A missing property or
                // a non-JSON reply throws and is handled below.
                return result.data.Value;
            }
            catch (Exception ex)
            {
                //Start:将本地日志同步到系统日志中
                Console.WriteLine("获取token出错:" + hosturl + "|ip" + ConfigManager.GetIp);
                // Writing to the sync log needs LogUtil.documentManagement to be set. The
                // exception thrown afterwards carries the original one only as message text.
                LogUtil.LogWriter("获取token出错", LogType.Error, 0, $"获取token出错:{ex}|请求地址:" + hosturl);
                //End
                throw new Exception($"获取token出错:{ex}|请求地址:" + hosturl);
            }
        }

        /// <summary>
        /// 检查权限
        /// </summary>
        /// <param name="token">Token</param>
        /// <param name="functionId">权限ID</param>
        /// <returns>bool值</returns>
        public static bool Verification(string token, string functionId)
        {
            Dictionary<string, string> Query = new Dictionary<string, string>();
            Query.Add("module", "OrgnizationManager");
            Query.Add("fun", "GetUserFuncPerm");
            Query.Add("token", token);
            Query.Add("functionId", functionId);

            try
            {
                // Returns true only when the reply contains isperm and it converts to true. A
                // missing key or any exception gives false.
                ApiResult result = ApiRequest.Post("WebCore", Query);
                if (result.Dict.TryGetValue("isperm", out var resultData))
                    return Convert.ToBoolean(resultData);
            }
            catch (Exception ex)
            {
                Console.WriteLine("权限检查报错:" + ex);
                return false;
            }
            return false;
        }

        /// <summary>
        /// 查询证书
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public static LicenseInfo GetLicenseInfo(string token)
        {
            Dictionary<string, string> Query = new Dictionary<string, string>();
            Query.Add("module", "SystemManager");
            Query.Add("fun", "GetLicenseInfo");
            Query.Add("token", token);
            try
            {
                ApiResult result = ApiRequest.Post("WebCore", Query);
                if (result.Dict.TryGetValue("result", out var resultCode))
                {
                    // A result code of 0 is the only success case. Any other code, or a missing or
                    // blank License value, returns null.
                    if (Convert.ToInt32(resultCode) == 0)
                    {
                        result.Dict.TryGetValue("License", out var license);
                        // Appending an empty string turns a null value into an empty string, so
                        // one blank check covers both.
                        if(!string.IsNullOrWhiteSpace(license + ""))
                        {
                            return JsonConvert.DeserializeObject<LicenseInfo>(license + "");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("查询lic出错:"+ ex);
                return null;
            }
            return null;
        }

        #endregion

        public static string GetToken(string UserLoginName)
        {
            return LoginByUserAccount(UserLoginName);
        }

    }
}
