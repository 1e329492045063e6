/*
 * Builds a delete action: one header line with no body, always carrying "_id", so Id must be set.
 * esClient is not used.
 */
using Nest;

namespace MelvoZa.ElasticSearch.Bulks.Commands
{
    public class DeleteCommand<T> : ESCommand<T> where T : class
    {
        public DeleteCommand()
        {
            CommandType = CommandType.Delete;
        }

        public override string ToBulkJson(ESClient esClient = null)
        {
            var json = "{\"delete\":{\"_index\":\"" + IndexName + "\",\"_type\":\"_doc\",\"_id\":\"" + Id + "\" }}";

            return json;
        }


    }
}
