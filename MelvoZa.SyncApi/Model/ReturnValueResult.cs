/*
 * Generic reply envelope that Newtonsoft.Json maps to the keys data, dataDescription, result and
 * message. ResultType names the result codes 0 and 1.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace MelvoZa.SyncApi.Model
{
    /// <summary>
    /// 结果返回值
    /// </summary>
    public class ReturnValueResult<T>
    {
        public ReturnValueResult()
        {
            Data = default (T);
            DataDescription = string.Empty;
            // A new instance reads as failed (Error, 1) until Result is set; DefaultValue(0) on
            // Result does not change this starting value.
            Result = ResultType.Error;
            Message = string.Empty;
        }
        /// <summary>
        /// 返回的结果信息
        /// </summary>
        [JsonProperty("data")]
        [DefaultValue(null)]
        public T Data { get; set; }

        [JsonProperty("dataDescription")]
        [DefaultValue("")]
        public string DataDescription { get; set; }

        /// <summary>
        /// 处理结果
        /// </summary>
        [JsonProperty("result")]
        [DefaultValue(0)]
        public int Result { get; set; }

        /// <summary>
        /// 错误消息
        /// </summary>
        [JsonProperty("message")]
        [DefaultValue("")]
        public string Message { get; set; }
    }

    /// <summary>
    /// 云管数据返回类型
    /// </summary>
    public static class ResultType
    {
        /// <summary>
        /// These are static readonly ints, not constants, so switch case labels cannot use them.
        /// </summary>
        public static readonly int Success = 0;//正常
        public static readonly int Error = 1;//错误
    }
}
