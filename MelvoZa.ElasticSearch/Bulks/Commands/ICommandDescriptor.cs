/*
 * Internal contract for the two bulk forms a command offers: a NEST operation object or raw bulk
 * JSON text.
 */
using Nest;

namespace MelvoZa.ElasticSearch.Bulks.Commands
{
    internal interface ICommandDescriptor
    {
        IBulkOperation ToBulkOperation();

        string ToBulkJson(ESClient esClient = null);
    }
}
