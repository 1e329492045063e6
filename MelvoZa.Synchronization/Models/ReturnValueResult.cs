namespace MelvoZa.Synchronization.Models
{
    using System.ComponentModel;
    using Newtonsoft.Json;

    /// <summary>
    /// 统一数据返回Model
    /// </summary>
    public class ReturnValueResult
    {
        /// <summary>
        /// data
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        [DefaultValue(null)]
        public string Data { get; set; }

        /// <summary>
        /// result
        /// </summary>
        [JsonProperty(PropertyName = "result")]
        [DefaultValue(0)]
        public int Result { get; set; }

        /// <summary>
        /// message
        /// </summary>
        [JsonProperty(PropertyName = "message")]
        [DefaultValue("")]
        public string Message { get; set; }
    }
}
