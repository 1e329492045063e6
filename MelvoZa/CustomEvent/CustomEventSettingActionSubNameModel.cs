/*
 * Newtonsoft.Json model for one numbering rule, the element type of the two-level SubNames lists
 * in the action settings. Apart from IsEnable and FolderId, every value is held as a string,
 * including numeric ones such as StartNum, Size, CodeType and Level. The class assigns no values
 * itself, so a key missing from the JSON leaves its string null, whatever default the notes name.
 */
using Newtonsoft.Json;

namespace MelvoZa.CustomEvent
{
    public class CustomEventSettingActionSubNameModel
    {
        /// <summary>
        /// 是否启用自编号 
        /// </summary>
        [JsonProperty(PropertyName = "isEnable")]
        public bool IsEnable
        {
            get;
            set;
        }

        /// <summary>
        /// 生成模式 
        /// </summary>
        [JsonProperty(PropertyName = "genMode")]
        public string GenMode
        {
            get;
            set;
        }

        /// <summary>
        /// 固定分隔符默认 "-"
        /// </summary>
        [JsonProperty(PropertyName = "fixChar")]
        public string FixChar
        {
            // FixChar gets no "-" from this class; if the key is absent the value is null.
            get;
            set;
        }

        /// <summary>
        /// 时间类型编码 制定年份格式
        /// </summary>
        [JsonProperty(PropertyName = "dateTimeFormat")]
        public string DateTimeFormat
        {
            get;
            set;
        }

        /// <summary>
        /// 调取编码 1为递增 2为递减
        /// </summary>
        [JsonProperty(PropertyName = "codeType")]
        public string CodeType
        {
            get;
            set;
        }

        /// <summary>
        /// 起始编号
        /// </summary>
        [JsonProperty(PropertyName = "startNum")]
        public string StartNum
        {
            // StartNum is text, for example "1"; this class neither parses nor checks it, so a
            // non-numeric value is stored unchanged.
            get;
            set;
        }

        /// <summary>
        /// 编号长度(8>= size >=1) length
        /// </summary>
        [JsonProperty(PropertyName = "size")]
        public string Size
        {
            // Size is text too: a value such as "9" or "abc" is kept as given, since this class
            // does not enforce the 1-to-8 range.
            get;
            set;
        }

        /// <summary>
        /// 编号生效范围
        /// </summary>
        [JsonProperty(PropertyName = "effectArea")]
        public string EffectArea
        {
            get;
            set;
        }

        /// <summary>
        /// 应用属性 3为自定义编码(默认)
        /// </summary>
        [JsonProperty(PropertyName = "attr")]
        public string Attr
        {
            get;
            set;
        }

        /// <summary>
        /// 编号类级别 1为目录级别（默认） 2为文件级别 3为全局（系统级别）
        /// </summary>
        [JsonProperty(PropertyName = "level")]
        public string Level
        {
            get;
            set;
        }

        /// <summary>
        /// 自编码目录id
        /// </summary>
        [JsonProperty(PropertyName = "folderId")]
        public int FolderId
        {
            // FolderId is one of the two non-string values; a missing key leaves it 0.
            get;
            set;
        }
    }
}
