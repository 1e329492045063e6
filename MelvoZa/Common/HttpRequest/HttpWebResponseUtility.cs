/*
 * Each public method builds an HttpRequestMessage and hands it to Send. Send runs the request on a
 * new HttpClient with the optional timeout and user agent. It throws on a non-success status and
 * decodes the reply bytes with the encoding it is given. raw is assigned only after Send returns,
 * so on any failure it keeps what it held before.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;

namespace MelvoZa.Common.HttpRequest
{
    /// <summary>
    /// GET/POST helpers: the reply body is written into raw; a failed request or a non-success
    /// status throws, so callers can retry.
    /// </summary>
    public static class HttpWebResponseUtility
    {
        public static void CreatePostHttpResponse(string url, IDictionary<string, string> parameters, int? timeout, string userAgent, Encoding requestEncoding, ref string raw, string contentType = "")
        {
            HttpContent content;
            // Only the word json in contentType matters, e.g. "application/json; charset=utf-8"
            // takes this branch. The dictionary is then sent as one JSON object.
            if (!string.IsNullOrEmpty(contentType) && contentType.Contains("json"))
            {
                content = new StringContent(JsonConvert.SerializeObject(parameters ?? new Dictionary<string, string>()), requestEncoding, "application/json");
            }
            else
            {
                // requestEncoding plays no part in the form body.
                content = new FormUrlEncodedContent(parameters ?? new Dictionary<string, string>());
            }
            raw = Send(new HttpRequestMessage(HttpMethod.Post, url) { Content = content }, timeout, userAgent, requestEncoding);
        }

        public static void CreatePostHttpResponseForJson(string url, string json, int? timeout, string userAgent, Encoding requestEncoding, ref string raw)
        {
            var content = new StringContent(json ?? string.Empty, requestEncoding, "application/json");
            raw = Send(new HttpRequestMessage(HttpMethod.Post, url) { Content = content }, timeout, userAgent, requestEncoding);
        }

        public static void CreateGetHttpResponse(string url, int? timeout, string userAgent, Encoding responseEncoding, ref string raw)
        {
            raw = Send(new HttpRequestMessage(HttpMethod.Get, url), timeout, userAgent, responseEncoding);
        }

        private static string Send(HttpRequestMessage request, int? timeout, string userAgent, Encoding encoding)
        {
            using (var client = new HttpClient())
            {
                if (timeout.HasValue)
                {
                    // The value is in milliseconds, e.g. 30000 sets a 30-second limit. Without a
                    // value, HttpClient's default applies.
                    client.Timeout = TimeSpan.FromMilliseconds(timeout.Value);
                }
                if (!string.IsNullOrEmpty(userAgent))
                {
                    request.Headers.TryAddWithoutValidation("User-Agent", userAgent);
                }
                // Send is synchronous, and the body is read by blocking on its task, so the
                // calling thread waits for the whole reply.
                using (var response = client.Send(request))
                {
                    response.EnsureSuccessStatusCode();
                    return encoding.GetString(response.Content.ReadAsByteArrayAsync().Result);
                }
            }
        }
    }
}
