/*
 * Builds a create action that ignores DataJson. The header carries "_id" only for a non-blank Id,
 * then comes a newline, then the body. The body is CustomScript as written if it is non-blank,
 * otherwise Data serialized by esClient, so esClient is needed whenever CustomScript is blank,
 * despite its null default.
 */
using Nest;
using System;

namespace MelvoZa.ElasticSearch.Bulks.Commands
{
    public class CreateCommand<T> : ESCommand<T> where T : class
    {
        public CreateCommand()
        {
            CommandType = CommandType.Create;
        }

        public override string ToBulkJson(ESClient esClient = null)
        {
            string json = null;

            string linefeed = Environment.NewLine;

            if (string.IsNullOrWhiteSpace(Id))
            {
                json = "{\"create\":{\"_index\":\"" + IndexName + "\",\"_type\":\"_doc\" }}";
            }
            else
            {
                json = "{\"create\":{\"_index\":\"" + IndexName + "\",\"_type\":\"_doc\",\"_id\":\"" + Id + "\" }}";
            }

            json = json + linefeed;

            json += string.IsNullOrWhiteSpace(CustomScript) ? esClient.SerializeToString(Data) : CustomScript;

            return json;

        }

    }
}
