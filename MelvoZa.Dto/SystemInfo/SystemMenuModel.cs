/*
 * Describes one menu entry and its parent link. MessagePack serializes it under the property
 * names, and Json.NET under the lowercase names given in JsonProperty.
 */
namespace MelvoZa.Dto.SystemInfo
{
    using MessagePack;
    using Newtonsoft.Json;

    [MessagePackObject(true)]
    public class SystemMenuModel
    {
        public SystemMenuModel()
        {

        }

        /// <summary>
        /// Fills all five properties in one call.
        /// </summary>
        public SystemMenuModel(string id, string name, bool isEnabled, string parentId, string cnName)
        {
            this.Id = id;
            this.Name = name;
            this.IsEnabled = isEnabled;
            this.ParentId = parentId;
            this.CnName = cnName;
        }
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("isEnabled")]
        public bool IsEnabled { get; set; }
        [JsonProperty("parentId")]
        public string ParentId { get; set; }
        /// <summary>
        /// In JSON, CnName is read and written under the key func_name_cn.
        /// </summary>
        [JsonProperty("func_name_cn")]
        public string CnName { get; set; }
    }
}
