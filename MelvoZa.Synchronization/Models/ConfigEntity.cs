namespace MelvoZa.Synchronization.Models
{
    using System;
    using Newtonsoft.Json;
    /// <summary>
    /// 配置管理Entity
    /// </summary>
    [Serializable]
    public class ConfigEntity
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// data
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        public string Data { get; set; }

        /// <summary>
        /// title
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// IsStart
        /// </summary>
        public int IsStart { get; set; }

        /// <summary>
        /// ConfigType
        /// </summary>
        public int ConfigType { get; set; }

        /// <summary>
        /// SyncType
        /// </summary>
        public int SyncType { get; set; }

        /// <summary>
        /// Versions
        /// </summary>
        public int Versions { get; set; }

        /// <summary>
        /// LastVersions 最后验证版本
        /// </summary>
        public int LastVersions { get; set; }
    }
}
