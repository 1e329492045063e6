/*
 * Sends one form-parameter request through HttpWebResponseUtility with UTF-8 encoding, using GET
 * when method is "get" in any letter case and POST otherwise. The response text comes back through
 * the ref string. Exceptions thrown inside the try, including those from a null parameters
 * dictionary, come back as the error text.
 */
using MelvoZa.Common.HttpRequest;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MelvoZa.SyncComm
{
    /// <summary>
    /// GET or POST of form parameters through HttpWebResponseUtility. A failed request does
    /// not throw: it answers its error text, "GET请求出错:..." or "POST请求出错:...".
    /// </summary>
    public static class HttpRequestHelper
    {
        public static string sendPost(string url, IDictionary<string, string> parameters, string method)
        {
            // Any other value, null included, selects POST.
            bool isGet = string.Equals(method, "get", StringComparison.OrdinalIgnoreCase);
            string raw = "";
            try
            {
                if (isGet)
                {
                    // Keys and values are percent-escaped, and a null value becomes empty, so {a:
                    // "x y", b: null} gives "a=x%20y&b=".
                    string query = string.Join("&", parameters.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? "")));
                    if (query.Length > 0)
                    {
                        // Joins with & when the URL already has a query and with ? otherwise, so
                        // "path?k=1" plus a=2 gives "path?k=1&a=2".
                        url += (url.Contains("?") ? "&" : "?") + query;
                    }
                    HttpWebResponseUtility.CreateGetHttpResponse(url, 60000, string.Empty, Encoding.UTF8, ref raw);
                }
                else
                {
                    HttpWebResponseUtility.CreatePostHttpResponse(url, parameters, 60000, string.Empty, Encoding.UTF8, ref raw);
                }
            }
            catch (Exception ex)
            {
                return (isGet ? "GET" : "POST") + "请求出错:" + ex.Message;
            }
            return raw;
        }
    }
}
