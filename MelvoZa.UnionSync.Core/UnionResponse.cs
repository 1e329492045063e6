/*
 * Data holders for union replies: ReturnUnionResponse mirrors the JSON body's error code and
 * message, and UnionResponse carries status, headers, length, error details and a success flag.
 */
using System.Collections.Generic;
using System.Net;

namespace MelvoZa.UnionSync.Core
{
    /// <summary>
    /// 接收union返回的对象
    /// </summary>
    public class ReturnUnionResponse
    {
        /// <summary>
        /// union响应infostate错误时返回值
        /// </summary>
        public string ErrorMsg { get; set; }
        /// <summary>
        /// union响应200时返回的自定义错误
        /// </summary>
        public int ErrorCode { get; set; }

    }
    /// <summary>
    /// UnionHttpClient sets IsSuccess only for 2xx statuses; ErrorCode may come from an nResult
    /// header or from the body.
    /// </summary>
    public class UnionResponse
    {
        public HttpStatusCode StatusCode { get; set; }

        public string ErrorMsg { get; set; }

        public long ContentLength { get; set; }

        public int ErrorCode { get; set; }

        /// <summary>
        /// 是否成功
        /// </summary>
        public bool IsSuccess { get; set; }

        public Dictionary<string, string> Headers { get; set; }
    }
}
