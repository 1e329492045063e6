/*
 * Stores online-user samples in the "useranalyze" index and reads them back as a date histogram of
 * peak online counts. Write indexes the samples one request at a time. GetUserCountByCondition
 * builds the search body as a hand-written JSON string and deserializes the raw response into the
 * UserAnalyzeResult tree below. The JSON names in that tree match the aggregation names "time" and
 * "maxonline" used in the body.
 */
using MelvoZa.ElasticSearch;
using MelvoZa.ESProvider.Dto;
using MelvoZa.Package.ElasticSearch;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text;

namespace MelvoZa.ESProvider.Analyze
{
    /// <summary>
    /// 在线用户统计分析Provider
    /// </summary>
    public class ActUserAnalyzeProvider
    {
        private static string indexName = "useranalyze";

        /// <summary>
        /// An empty list makes no request, and a null list throws.
        /// </summary>
        public static void Write(List<SampModelDto> listUser)
        {
            var client = ESClientProvider.GetESClient();
            foreach (var item in listUser)
            {
                client.Index(indexName, item, true);
            }
        }

        /// <summary>
        /// 根据时间获取同时在线的用户个数
        /// </summary>
        /// <param name="type">分析类型 1小时 2天  为0时表示自定义间隔</param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public static UserAnalyzeResult GetUserCountByCondition(int type, DateTime startTime, DateTime endTime)
        {
            var client = ESClientProvider.GetESClient();

            StringBuilder sb = new StringBuilder();

            var time = "day";

            // A type of 1 gives minute buckets over the start day alone, because endTime is
            // replaced by startTime. A type of 2 gives hour buckets. Any other value, 0 included,
            // keeps day buckets over the whole range.
            switch (type)
            {
                case 1:
                    time = "minute";
                    endTime = startTime;
                    break;
                case 2:
                    time = "hour";
                    break;
                default:
                    break;
            }

            // Only the date part of each bound is sent, and it is read in UTC+8, the same zone the
            // histogram buckets use.
            sb.Append("{\"query\":{\"range\":{\"sampDateTime\":{\"gte\":\"" + startTime.ToString("yyyy-MM-dd") + "\",\"lte\":\"" + endTime.ToString("yyyy-MM-dd") + "\",\"time_zone\": \"+08:00\"}}},");

            // With size 0 the response carries only the aggregation and no documents.
            sb.Append("\"size\":0,\"aggs\":{ \"time\":{ \"date_histogram\":{ \"field\":\"sampDateTime\",\"interval\":\"" + time + "\",");

            sb.Append("\"time_zone\":\"+08:00\",\"format\": \"yyyy-MM-dd HH:mm:ss\"},");

            sb.Append("\"aggs\":{ \"maxonline\":{ \"max\":{ \"field\":\"onlineCount\"}}}}}}");

            var result = JsonConvert.DeserializeObject<UserAnalyzeResult>(client.Search(indexName, sb.ToString()));

            return result;
        }
    }

    public class UserAnalyzeResult
    {
        [JsonProperty("aggregations")]
        public Aggregations Aggregations { get; set; }
    }

    public class Aggregations
    {
        [JsonProperty("time")]
        public TimesResult Time { get; set; }
    }

    public class TimesResult
    {
        [JsonProperty("buckets")]
        public List<Bucket> Buckets { get; set; }
    }

    public class Bucket
    {
        [JsonProperty("key_as_string")]
        public string KeyString { get; set; }

        [JsonProperty("key")]
        public string Key { get; set; }

        [JsonProperty("doc_count")]
        public string DocCount { get; set; }

        [JsonProperty("maxonline")]
        public Item MaxOnline { get; set; }
    }

    public class Item
    {
        /// <summary>
        /// Value is an object because the max of a bucket with no documents comes back as null
        /// rather than a number.
        /// </summary>
        [JsonProperty("value")]
        public object Value { get; set; }
    }
}
