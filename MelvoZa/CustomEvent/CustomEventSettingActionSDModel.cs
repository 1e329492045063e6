/*
 * Newtonsoft.Json model read from the action settings' "sdModel" key. It carries a user id, a
 * custom id and title, an operations string and a count, each bound to a camelCase key by
 * JsonProperty.
 */
using Newtonsoft.Json;

namespace MelvoZa.CustomEvent
{
    public class CustomEventSettingActionSDModel
    {

        [JsonProperty(PropertyName = "userId")]
        public int UserId
        {
            get;
            set;
        }
        /// <summary>
        /// The C# name CustomID differs in casing from its JSON key; the attribute binds it to
        /// "customId" either way.
        /// </summary>
        [JsonProperty(PropertyName = "customId")]
        public  int CustomID
        {
            get;
            set;
        }
        [JsonProperty(PropertyName = "customTitle")]
        public string CustomTitle
        {
            get;
            set;
        }
        [JsonProperty(PropertyName = "operations")]
        public string Operations
        {
            get;
            set;
        }
        [JsonProperty(PropertyName = "count")]
        public int Count
        {
            get;
            set;
        }

    }
}
