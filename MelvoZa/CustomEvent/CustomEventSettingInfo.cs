/*
 * Newtonsoft.Json model for a whole custom event setting: how it is triggered, its conditions and
 * one action.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MelvoZa.CustomEvent
{
    /// <summary>
    /// 自建事件
    /// </summary>
    public class CustomEventSettingInfo
    {
        public CustomEventSettingInfo()
        {
            // Conditions starts as an empty list, so a setting with no "conditions" key has zero
            // conditions rather than null.
            Conditions =  new List<CustomEventSettingConditionModel>();
        }

        /// <summary>
        /// TriggerType and TriggerInfo carry no JsonProperty, so Newtonsoft.Json writes them under
        /// their C# names while the other two use lowercase keys.
        /// </summary>
        public int TriggerType
        {
            get;
            set;
        }

        public string TriggerInfo
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "conditions")]
        public  List<CustomEventSettingConditionModel> Conditions
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "action")]
        public CustomEventSettingActionModel Action
        {
            get;
            set;
        }
    }
   
}
