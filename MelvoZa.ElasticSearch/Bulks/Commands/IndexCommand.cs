/*
 * Same layout as CreateCommand but with the "index" action. The header has "_id" only when Id is
 * non-blank, then a newline, then CustomScript as written. When CustomScript is blank, the body is
 * Data serialized through esClient, which must then be non-null. DataJson and its naming rules are
 * not used.
 */
using Nest;
using System;

namespace MelvoZa.ElasticSearch.Bulks.Commands
{
    public class IndexCommand<T> : ESCommand<T> where T : class
    {
        public IndexCommand()
        {
            CommandType = CommandType.Index;
        }

        public override string ToBulkJson(ESClient esClient = null)
        {
            string json = null;

            string linefeed = Environment.NewLine;

            if (string.IsNullOrWhiteSpace(Id))
            {
                json = "{\"index\":{\"_index\":\"" + IndexName + "\",\"_type\":\"_doc\" }}";
            }
            else
            {
                json = "{\"index\":{\"_index\":\"" + IndexName + "\",\"_type\":\"_doc\",\"_id\":\"" + Id + "\" }}";
            }

            json = json + linefeed;


            json += string.IsNullOrWhiteSpace(CustomScript) ? esClient.SerializeToString(Data) : CustomScript;
            return json;
        }
    }
}
