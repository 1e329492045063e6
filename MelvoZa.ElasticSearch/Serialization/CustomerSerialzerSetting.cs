/*
 * Holds the two shared Json.NET settings, built once in the static constructor and picked by
 * ESCommand.DataJson per index. One lowercases every property name ("FileName" to "filename"). The
 * other lowercases only the first letter ("fileName") and writes dates through
 * IsoDateTimeConverter. The fields are public and mutable, so a change applies to all later
 * serialization.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace MelvoZa.ElasticSearch.Serialization
{
    public class CustomerSerialzerSetting
    {
        public static JsonSerializerSettings SearchSerialzerSetting;

        public static JsonSerializerSettings OtherSerialzerSetting;

        static CustomerSerialzerSetting()
        {
            SearchSerialzerSetting = new JsonSerializerSettings
            {
                ContractResolver = new LowerCasePropertyNamesContractResolver()
            };

            OtherSerialzerSetting = new JsonSerializerSettings
            {
                ContractResolver = new LowerFirstPropertyNamesContractResolver()
            };

            //默认时间转化
            OtherSerialzerSetting.Converters.Add(new IsoDateTimeConverter());
        }
    }
}
