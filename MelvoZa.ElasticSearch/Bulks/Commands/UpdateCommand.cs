/*
 * Update action whose header takes retry_on_conflict from Retry (default 3, so Retry = 5 writes
 * "retry_on_conflict" : 5). The body is CustomScript as written, or {"doc": Data serialized by
 * esClient} when it is blank.
 */
using Nest;
using System;

namespace MelvoZa.ElasticSearch.Bulks.Commands
{
    public class UpdateCommand<T> : ESCommand<T> where T : class
    {
        public UpdateCommand()
        {
            CommandType = CommandType.Update;
        }

        public override string ToBulkJson(ESClient esClient = null)
        {
            string linefeed = Environment.NewLine;

            var first = $"{{\"update\":{{\"_index\":\"{IndexName}\",\"_type\":\"_doc\",\"_id\":\"{Id}\",\"retry_on_conflict\" : {Retry} }}}}" + linefeed;

            var second = string.IsNullOrWhiteSpace(CustomScript) ? "{\"doc\":" + esClient.SerializeToString(Data) + "}" : CustomScript;

            return first + second;
        }
    }

  
}
