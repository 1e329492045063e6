/*
 * Newtonsoft.Json model for a custom event's action: a type string plus its settings object, read
 * from the lowercase keys "type" and "settings".
 */
using MelvoZa.Document;
using Newtonsoft.Json;

namespace MelvoZa.CustomEvent
{
    public class CustomEventSettingActionModel
    {
        [JsonProperty(PropertyName = "type")]
        public string Type
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "settings")]
        public CustomEventSettingActionSModel Settings
        {
            get;
            set;
        }
    }
}
