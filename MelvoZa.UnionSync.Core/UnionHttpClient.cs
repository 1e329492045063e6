/*
 * Sends a stream by PUT to the server's union endpoint and turns the outcome into a UnionResponse.
 * UrlBuilder appends the controller segment and the query string. https URLs go through
 * HttpWebRequest using HTTP/1.0 and a certificate callback; other URLs go through the shared
 * HttpClient. Both paths fill status, headers, length and message from the response, take an
 * nResult header as the error code, and on a 2xx status replace code and message with those from
 * the JSON body. Exceptions are returned as a response carrying the Exception error code instead
 * of being thrown.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace MelvoZa.UnionSync.Core
{

    public class UnionHttpClient
    {
        /// <summary>
        /// UrlBuilder appends this as a path segment to every server URL.
        /// </summary>
        internal const string controllerName = "union";
        /// <summary>
        /// One HttpClient per UnionHttpClient, reused for every non-https PUT.
        /// </summary>
        protected HttpClient _client = new HttpClient();

        /// <summary>
        /// Accepts a certificate only when there are no SSL policy errors, so a name mismatch or an
        /// untrusted chain fails the request.
        /// </summary>
        private static bool CheckValidationResult(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            return errors == System.Net.Security.SslPolicyErrors.None;
        }

        public async Task<UnionResponse> PutObject(string serverUrl, Stream data, Dictionary<string, string> headers = null, Dictionary<string, string> queryParams = null)
        {
            var url = UrlBuilder(serverUrl, queryParams);

            try
            {
                // Rewinds the stream so the whole body is sent even if it was read before; the
                // stream therefore has to be seekable.
                data.Position = 0;
                if (url.StartsWith("https", StringComparison.OrdinalIgnoreCase))
                {
                    // ServicePointManager's callback is process-wide, so this setting applies to
                    // every HttpWebRequest in the process, not just this one.
                    System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(CheckValidationResult);
                    HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                    request.ProtocolVersion = HttpVersion.Version10;

                    request.Method = "PUT";

                    using (var dataStream = request.GetRequestStream())
                    {
                        // The https path buffers the entire stream into one array sized by
                        // data.Length before writing it.
                        byte[] byteArray = new byte[data.Length];
                        data.Read(byteArray, 0, byteArray.Length);
                        dataStream.Write(byteArray, 0, byteArray.Length);
                    }
                    request.ContentLength = data.Length;
                    if (headers != null)
                    {
                        foreach (var item in headers)
                        {
                            request.Headers.Add(item.Key, item.Value);
                        }
                    }

                    // HttpWebRequest throws a WebException for non-success statuses, so those
                    // cases reach the catch and GetExceptionResponse rather than the code below.
                    HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                    var myRsp = GetResponse<UnionResponse>(response);
                    if (IsSuccessStatusCode(response.StatusCode))
                    {
                        using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                        {
                            string msg = reader.ReadToEnd();
                            // A 2xx body overrides the error code, and an empty ErrorMsg becomes
                            // null, so success with no message leaves ErrorMsg null.
                            ReturnUnionResponse returnMsg = JsonConvert.DeserializeObject<ReturnUnionResponse>(msg);
                            myRsp.ErrorCode = returnMsg.ErrorCode;
                            if (!String.IsNullOrEmpty(returnMsg.ErrorMsg))
                            {
                                myRsp.ErrorMsg = returnMsg.ErrorMsg;
                            }
                            else
                                myRsp.ErrorMsg = null;
                        }
                    }
                    return myRsp;
                }
                else
                {
                    // HttpClient does not throw on error statuses; those come back through
                    // GetResponse with the reason phrase as ErrorMsg.
                    var request = new HttpRequestMessage(HttpMethod.Put, url);
                    FillRequest(request, headers);
                    request.Content = new StreamContent(data);
                    // The length is set explicitly from the stream, which was rewound to position
                    // 0 above.
                    request.Content.Headers.ContentLength = data.Length;


                    using (HttpResponseMessage response = await _client.SendAsync(request).ConfigureAwait(false))
                    {
                        var result = GetResponse<UnionResponse>(response);
                        if (response.IsSuccessStatusCode)
                        {
                            var resultByte = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                            string msg = Encoding.UTF8.GetString(resultByte);
                            ReturnUnionResponse returnMsg = JsonConvert.DeserializeObject<ReturnUnionResponse>(msg);
                            result.ErrorCode = returnMsg.ErrorCode;
                            if (!String.IsNullOrEmpty(returnMsg.ErrorMsg))
                            {
                                result.ErrorMsg = returnMsg.ErrorMsg;
                            }
                            else
                                result.ErrorMsg = null;
                        }

                        return result;
                    }

                }

            }
            catch (Exception ex)
            {
                return GetExceptionResponse<UnionResponse>(ex, url);
            }
        }

        /// <summary>
        /// A null header set is replaced by an empty dictionary before SetHeaders is called.
        /// </summary>
        private void FillRequest(HttpRequestMessage request, Dictionary<string, string> headers = null)
        {
            if (headers == null)
            {
                headers = new Dictionary<string, string>();
            }
            request.SetHeaders(headers);
        }

        /// <summary>
        /// ErrorMsg starts as the reason phrase, and ContentLength is 0 when the content has no
        /// length header. A non-numeric nResult header makes Convert.ToInt32 throw, which
        /// PutObject's catch turns into an exception response.
        /// </summary>
        private T GetResponse<T>(HttpResponseMessage rsp)
           where T : UnionResponse, new()
        {
            var response = new T();
            response.StatusCode = rsp.StatusCode;
            response.Headers = rsp.Headers.ToDictionary();
            response.ErrorMsg = rsp.ReasonPhrase;
            response.ContentLength = rsp.Content.Headers.ContentLength ?? 0;

            if (IsSuccessStatusCode(rsp.StatusCode))
            {
                response.IsSuccess = true;
            }

            if (response.Headers.ContainsKey("nResult"))
            {
                response.ErrorCode = Convert.ToInt32(response.Headers["nResult"]);
            }

            return response;

        }

        /// <summary>
        /// Same mapping for HttpWebResponse, except that ErrorMsg starts empty and ContentLength
        /// comes from the response, which is -1 when the server sends no length.
        /// </summary>
        private T GetResponse<T>(HttpWebResponse rsp)
          where T : UnionResponse, new()
        {
            var response = new T();
            response.StatusCode = rsp.StatusCode;
            response.Headers = rsp.Headers.ToDictionary();
            response.ErrorMsg = "";
            response.ContentLength = rsp.ContentLength;

            if (IsSuccessStatusCode(rsp.StatusCode))
            {
                response.IsSuccess = true;
            }

            if (response.Headers.ContainsKey("nResult"))
            {
                response.ErrorCode = Convert.ToInt32(response.Headers["nResult"]);
            }

            return response;

        }

        /// <summary>
        /// Inclusive 200 to 299: 204 counts as success, 199 and 300 do not.
        /// </summary>
        private bool IsSuccessStatusCode(HttpStatusCode statusCode)
        {
            return ((int)statusCode >= 200) && ((int)statusCode <= 299);
        }



        /// <summary>
        /// A WebException that carries a response keeps that status and its description. Any other
        /// failure, including a WebException with no response, becomes BadRequest with the
        /// exception message. Both cases carry the Exception error code.
        /// </summary>
        private T GetExceptionResponse<T>(Exception ex, string url)
            where T : UnionResponse, new()
        {
            var res = new T();
            if (ex is WebException)
            {
                HttpWebResponse wbResponse = (HttpWebResponse)((WebException)ex).Response;
                if (wbResponse != null)
                {
                    res.StatusCode = wbResponse.StatusCode;
                    res.ErrorMsg = wbResponse.StatusDescription;
                    res.ErrorCode = (int)ErrorCodeType.Exception;
                    return res;
                }

            }

            res.StatusCode = HttpStatusCode.BadRequest;
            res.ErrorMsg = ex.Message;
            res.ErrorCode = (int)ErrorCodeType.Exception;
            return res;
        }

        private string UrlBuilder(string serverUrl, Dictionary<string, string> queryParams = null)
        {
            string url = serverUrl;
            if (serverUrl.EndsWith("/"))
            {
                url = url + controllerName;
            }
            else
            {
                url = url + "/" + controllerName;
            }

            if (queryParams == null)
            {
                queryParams = new Dictionary<string, string>();
            }

            url = url + queryParams.ToQueryString();

            return url;
        }

    }
}
