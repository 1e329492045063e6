/*
 * Sends form or JSON POST requests through HttpWebResponseUtility and wraps each outcome in an
 * ApiResult, and probes a server's health endpoint with a HEAD request. Each Post variant builds
 * the target URL, sends the request and stores the raw body with Code 0, then parses the body as a
 * JSON object into Dict. Any exception is caught, including one from parsing after the send
 * succeeded. In that case Code becomes 1 and RawData is replaced by the exception text, so RawData
 * holds the body only when Code is 0.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;


namespace MelvoZa.Common.HttpRequest
{
    public class ApiRequest
    {



        /// <summary>
        /// Posts to a fixed host, with the controller name appended as the path.
        /// </summary>
        public static ApiResult Post(string controller, IDictionary<string, string> args)
        {
            var url = $"http://melvoza:6260/{controller}";

            var result = new ApiResult();
            try
            {

                var responseStr = "";
                // This changes the caller's dictionary by adding or overwriting the accessToken
                // key, and a read-only dictionary throws into the catch below.
                args["accessToken"] = ImpersonateHelper.GetAccessToken();
                HttpWebResponseUtility.CreatePostHttpResponse(url, args, 60000, string.Empty, Encoding.UTF8, ref responseStr, "");
                // Code is set before parsing, so a parse failure below still turns it into 1.
                result.Code = 0;
                result.RawData = responseStr;

                // The root must be a JSON object. An array or non-JSON body throws and is reported
                // as a failure.
                result.Dict = JsonConvert.DeserializeObject<Dictionary<string, dynamic>>(responseStr);
            }
            catch (Exception exception)
            {
                result.Code = 1;
                result.RawData = exception.ToString();
                Package.Log.LogManager.Error($"ApiResult Post error ", exception.Message);

            }

            return result;
        }

        public static ApiResult Post(string url, string controller, IDictionary<string, string> args, bool isDes = true)
        {
            var result = new ApiResult();
            try
            {
                if (url.EndsWith("/"))
                {
                    url += controller;
                }
                else
                {
                    url = url + "/" + controller;
                }
                var responseStr = "";
                args["accessToken"] = ImpersonateHelper.GetAccessToken();
                HttpWebResponseUtility.CreatePostHttpResponse(url, args, 60000, string.Empty, Encoding.UTF8, ref responseStr, "");
                result.Code = 0;
                result.RawData = responseStr;
                if (isDes)
                {
                    result.Dict = JsonConvert.DeserializeObject<Dictionary<string, dynamic>>(responseStr);
                }
            }
            catch (Exception exception)
            {
                result.Code = 1;
                result.RawData = exception.ToString();
                Package.Log.LogManager.Error($"ApiResult Post error ", exception.Message);

            }

            return result;
        }
        /// <summary>
        /// No accessToken is added here. The dictionary goes to the helper unchanged, along with
        /// the application/json content type.
        /// </summary>
        public static ApiResult PostContentTypeJson(string url, IDictionary<string, string> args)
        {
            var result = new ApiResult();
            try
            {

                var responseStr = "";

                HttpWebResponseUtility.CreatePostHttpResponse(url, args, 60000, string.Empty, Encoding.UTF8, ref responseStr, "application/json");
                result.Code = 0;
                result.RawData = responseStr;

                result.Dict = JsonConvert.DeserializeObject<Dictionary<string, dynamic>>(responseStr);
            }
            catch (Exception exception)
            {
                result.Code = 1;
                result.RawData = exception.ToString();
                Package.Log.LogManager.Error("", $"ApiResult Post error {exception.Message}");
            }

            return result;
        }

        /// <summary>
        /// Sends a prebuilt JSON string, and the caller can shorten or lengthen the 60000 ms
        /// default timeout.
        /// </summary>
        public static ApiResult PostContentTypeJson(string url, string jsonStr, int timeOut = 60000)
        {
            var result = new ApiResult();

            try
            {

                var responseStr = "";

                HttpWebResponseUtility.CreatePostHttpResponseForJson(url, jsonStr, timeOut, string.Empty, Encoding.UTF8, ref responseStr);
                result.Code = 0;
                result.RawData = responseStr;

                result.Dict = JsonConvert.DeserializeObject<Dictionary<string, dynamic>>(responseStr);
            }
            catch (Exception exception)
            {
                result.Code = 1;
                result.RawData = exception.ToString();
                Package.Log.LogManager.Error("", $"ApiResult Post error {exception.Message}");
            }

            return result;
        }

        public static bool HealthCheck(string strUrl)
        {
            if (!strUrl.Contains("http://") && !strUrl.Contains("https://"))
            {
                strUrl = $@"http://{strUrl}";
            }

            if (!strUrl.Contains("http://") && !strUrl.Contains("https://"))
            {
                strUrl = $@"http://{strUrl}";
            }

            strUrl += "/healthcheck";

            HttpWebRequest httpWebRequest;

            try
            {
                httpWebRequest = (HttpWebRequest)WebRequest.Create(strUrl);

                httpWebRequest.Method = "HEAD";

                httpWebRequest.Timeout = 10000;
                // Error statuses make GetResponse throw, which returns false through the catch. A
                // reply such as 204 also returns false, since only 200 counts.
                var res = (HttpWebResponse)httpWebRequest.GetResponse();

                if (res.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }

        }
    }
}
