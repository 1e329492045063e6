/*
 * Holds one API call's outcome: Code 0 after a reply, 1 after an exception, plus the raw body and
 * parsed JSON.
 */
using System.Collections.Generic;

namespace MelvoZa.Common.HttpRequest
{
    public class ApiResult
    {
        public int Code { get; set; }

        /// <summary>
        /// api json格式返回结果转换的Dictionary
        /// </summary>
        public Dictionary<string, object> Dict { get; set; }

        public string RawData { get; set; } //返回的原始数据
    }
}
