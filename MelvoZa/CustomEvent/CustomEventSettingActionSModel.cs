/*
 * Newtonsoft.Json model for an action's settings: destination folder id and name, an option, a
 * delete/purge value, nested numbering rules and an sdModel payload. The destination folder id is
 * held as text here, not as an int.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MelvoZa.CustomEvent
{
   
    public class CustomEventSettingActionSModel
    {
        public CustomEventSettingActionSModel()
        {
            // SubNames starts as an empty list, so JSON without a "subNames" key leaves an empty
            // list instead of null; an explicit null value in the JSON still replaces it.
            SubNames =  new List<List<CustomEventSettingActionSubNameModel>>();
        }
        
        [JsonProperty(PropertyName = "destFolderId")]
        public string DestFolderId
        {
            get;
            set;
        }
        [JsonProperty(PropertyName = "destFolderName")]
        public string DestFolderName
        {
            get;
            set;
        }
        [JsonProperty(PropertyName = "option")]
        public string Option
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "subNames")]
        public List<List<CustomEventSettingActionSubNameModel>> SubNames
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "deletePurge")]
        public string DeletePurge
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "sdModel")]
        public CustomEventSettingActionSDModel sdModel
        {
            get;
            set;
        }
    }
}
