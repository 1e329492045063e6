/*
 * Newtonsoft.Json model for one trigger condition of a custom event, with seven string fields
 * bound to lowercase keys. The keys match the element names of the XML Condition class, so the two
 * forms hold the same fields one for one.
 */
using Newtonsoft.Json;
namespace MelvoZa.CustomEvent
{
    public class CustomEventSettingConditionModel
    {
        [JsonProperty(PropertyName = "title")]
        public string Title
        {
           get;
           set;
        }
        [JsonProperty(PropertyName = "name")]
        public string Name
        {
            get;
            set;
        }
        [JsonProperty(PropertyName = "logic")]
        public string Logic
        {
            get;
            set;
        }
        [JsonProperty(PropertyName = "type")]
        public string Type
        {
            get;
            set;
        }
        [JsonProperty(PropertyName = "operator")]
        public string Operator
        {
            get;
            set;
        }
        [JsonProperty(PropertyName = "value1")]
        public string Value1
        {
            get;
            set;
        }
        [JsonProperty(PropertyName = "value2")]
        public string Value2
        {
            get;
            set;
        }

    }
}
