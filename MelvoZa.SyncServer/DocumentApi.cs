/*
 * Wraps two outgoing HTTP calls, each writing its progress to the console and catching every
 * exception. GetOrgApi posts to a named controller under the address in the "HostUrl" environment
 * variable and parses the reply as a list of string-keyed dictionaries. ClearCache sends a list of
 * strings as JSON to a fixed cache-clearing path under ConfigManager.PriroroUrl. Both build the
 * base by appending "api/" with exactly one joining slash.
 */
using MelvoZa.Common.HttpRequest;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using MelvoZa.SyncComm;

namespace MelvoZa.SyncServer
{
    /// <summary>
    /// 接口
    /// </summary>
    public class DocumentApi
    {
        /// <summary>
        /// 测试用方法
        /// </summary>
        /// <param name="controller"></param>
        /// <returns></returns>
        public static List<Dictionary<string, object>> GetOrgApi(string controller)
        {
            string apiUrl = Environment.GetEnvironmentVariable("HostUrl");
            // Without HostUrl no request is made, and the caller gets an empty list rather than
            // null.
            if (String.IsNullOrEmpty(apiUrl))
            {
                return new List<Dictionary<string, object>>();
            }
            else if (apiUrl.EndsWith(@"/"))
            {
                apiUrl = apiUrl + "api/";
            }
            else
            {
                apiUrl = apiUrl + "/api/";
            }
            try
            {
                IDictionary<string, string> param = new Dictionary<string, string>();
                // The controller name is passed separately from the base URL, and the post carries
                // an empty parameter set.
                ApiResult apiResult = ApiRequest.Post(apiUrl, controller, param, false);
                Console.WriteLine(string.Format("post请求… {0}，11---返回信息… {1}", apiUrl, apiResult.RawData));
                var parsedResult = JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(apiResult.RawData);
                Console.WriteLine(string.Format("post请求… {0}，11---返回信息,json转换ok…", apiUrl));
                return parsedResult;
            }
            catch (Exception e)
            {
                Console.WriteLine(string.Format("post请求… {0}，11---错误信息… {1}", apiUrl, e));
                // A network failure or a non-list JSON body both end here, so an empty result
                // cannot be told apart from a failed call.
                return new List<Dictionary<string, object>>();
            }
        }

        /// <summary>
        /// Relative to the "…/api/" base built in ClearCache, so the full target is base + "api/" +
        /// this path.
        /// </summary>
        private static string CLEARPOST = "services/OrgUser/ClearUserOrgAndPermCache";

        /// <summary>
        /// 清理动态缓存
        /// </summary>
        /// <param name="list"></param>
        public static void ClearCache(List<string> list)
        {
            string apiUrl = ConfigManager.PriroroUrl;
            // PriroroUrl always ends in a slash when it is not empty, so in practice only the
            // "api/" branch runs.
            if (string.IsNullOrEmpty(apiUrl))
            {
                // With no base URL the method only logs and returns, and nothing is sent.
                Console.WriteLine("edocurl值:"+apiUrl);
                return;
            }
            else if (apiUrl.EndsWith(@"/"))
            {
                apiUrl = apiUrl + "api/";
            }
            else
            {
                apiUrl = apiUrl + "/api/";
            }
            try
            {
                // The strings go out as a JSON array, for example ["a","b"], in the body of a
                // JSON-typed post.
                var content = JsonConvert.SerializeObject(list);
                Console.WriteLine("url:" + apiUrl + CLEARPOST);
                Console.WriteLine("json:" + content);
                var result = ApiRequest.PostContentTypeJson(apiUrl + CLEARPOST, content);
                
            }
            catch (Exception e)
            {
                // Failures are logged and swallowed, so callers never learn whether the cache was
                // cleared.
                Console.WriteLine(string.Format("post请求… {0}，11---错误信息… {1}", apiUrl, e));
            }
        }
    }
}
