/*
 * Downloads one file version, or files by id, from the sync server and streams it to a caller
 * callback in chunks. Execute builds the download URL, opens the response through InitRequest, and
 * invokes the callback with code 0 and a fresh byte array for each read. When the response has no
 * length and the first chunk looks like an {"nResult":...} body, the parsed server code is passed
 * instead with null data. Any exception is reported as code 1 with its message. The callback's
 * boolean return lets the caller stop the read loop.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace MelvoZa.UnionSync.Core
{
    internal class DownloadParameter
    {
        internal long FileSize { get; set; }
        internal string ServerAPIUrl { get; set; }
        internal string FileId { get; set; }
        internal int FileVerId { get; set; }
        internal string Token { get; set; }
        internal string RegionHash { get; set; }
        internal MelvoZa.RuleStorageService.RuleStorageResult RuleStorageResult { get; set; }
    }
    internal class FileDownload
    {
        internal static  void Execute(DownloadParameter parameter,Func<int, byte[], string,bool> callback)
        {
            try
            {
                var requestId = Guid.NewGuid().ToString("N").Substring(0, 6);
                // The r parameter is a random number below 1000000, so each request URL differs;
                // the token is appended as it is.
                var url = string.Format("{0}/downLoad/Index?token={1}&r={2}&notWatermark=1", parameter.ServerAPIUrl, parameter.Token, new Random().Next(1000000).ToString());
                // A positive version id selects that exact version and takes the place of fileIds;
                // otherwise the file id is sent.
                if (parameter.FileVerId > 0)
                {
                    url = url + "&ver_id=" + parameter.FileVerId;
                }
                else {
                    url = url + "&fileIds=" + parameter.FileId;
                }
                url = url + "&regionHash=" + parameter.RegionHash;
                var request = InitRequest(url);
                request.UserAgent = "Mozilla/4.0 (compatible; MSIE 8.0; Windows NT 6.1; Trident/4.0)";
                var webResponse = request.GetResponse();
                var fileSize = webResponse.ContentLength;
                long startPos = 0; //文件读取到的位置
                using (var responseStream = webResponse.GetResponseStream())
                {
                    var buffer = new byte[81920];
                    var readSize = responseStream.Read(buffer, 0, buffer.Length);
                    if (readSize > 0)
                    {
                        if (fileSize == -1) //-1：未发现文件，可能是错误码的returnbody
                        {
                            var result = Encoding.UTF8.GetString(buffer);
                            if (result.StartsWith("{\"nResult\":"))
                            {
                                // Worked case: a body {"nResult":12} gives the text after the
                                // first colon, 12}, which becomes 12 once the brace is removed. If
                                // parsing fails, errCode stays 0, so the callback sees code 0 with
                                // null data.
                                var errResult = result.Substring(0, readSize);
                                var startIndex = errResult.IndexOf(":") + 1;
                                var data = errResult.Substring(startIndex).Replace("}", "");
                                int errCode = 0;
                                int.TryParse(data, out errCode);
                                responseStream.Close();
                                callback.Invoke(errCode, null, null);
                                return;
                            }
                        }

                        var temp = new byte[readSize]; //这里必须copy一份，不copy会被覆盖
                        Buffer.BlockCopy(buffer, 0, temp, 0, readSize);
                        if (!callback.Invoke(0, temp, null))
                        {
                            responseStream.Close();
                        }
                        // startPos counts the bytes delivered so far and is compared to
                        // ContentLength in the loop below.
                        startPos += readSize;
                    }

                    // Reads until the known length is reached, or until the stream ends when the
                    // length is unknown (-1).
                    while (fileSize == -1 || startPos < fileSize) //防止读取过慢
                    {
                        readSize = responseStream.Read(buffer, 0, buffer.Length);
                        if (readSize <= 0) break;
                        var temp = new byte[readSize];
                        Buffer.BlockCopy(buffer, 0, temp, 0, readSize);
                        if (!callback.Invoke(0, temp, null))//对应有些版本调用异常->强制中断下载
                        {
                            responseStream.Close();
                            break;
                        }
                        startPos += readSize;
                    }
                }
                webResponse.Close();
            }
            catch (Exception e)
            {
                callback.Invoke(1, null, e.Message);
    
            }
        }

        private static HttpWebRequest InitRequest(string url)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            // Timeout bounds GetResponse and ReadWriteTimeout bounds each stream Read, both at 100
            // seconds. A timeout surfaces as an exception, which Execute catches and reports as
            // code 1.
            request.Timeout = 100000;
            request.ReadWriteTimeout = 100000;
            request.UserAgent = "Mozilla/4.0 (compatible; MSIE 8.0; Windows NT 6.1; Trident/4.0)";
            return request;
        }

    }
    internal class RequestParameter
    {
        public RequestParameter(string key, string value)
        {
            this.Key = key;
            this.Value = value;
        }

        internal string Key { get; set; }
        internal string Value { get; set; }
    }
}
