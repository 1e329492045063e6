/*
 * Lazily builds and caches three Elasticsearch clients, each pointed at the comma-separated node
 * URLs held in an environment variable. The general and search clients read ESURL, and the devops
 * client reads DEVOPS_ESURL. All three share the connection from EsServiceLocator, the same
 * connection limit and request timeout, and sniffing on startup. Only the search client swaps in a
 * Json.NET source serializer that drops nulls, and it lower-cases inferred field names. Once a
 * getter has built its client, later calls return that same instance.
 */
using System;

using System.Linq;
using Elasticsearch.Net;
using MelvoZa.ElasticSearch;
using Nest;
using Nest.JsonNetSerializer;
using Newtonsoft.Json;
namespace MelvoZa.Package.ElasticSearch
{
    public static class ESClientProvider
    {
        /// <summary>
        /// Each cached client is set only after its settings are built, so a call that fails leaves
        /// its field null and the next call tries again.
        /// </summary>
        private static ESClient _client;
        private static ESClient _devopsClient;
        private static ESClient _SearchClient;
        /// <summary>
        /// Passed to ConnectionLimit, so the per-server connection cap is as high as an int allows.
        /// </summary>
        private const int MaxConnectionsPerServer = int.MaxValue;
        /// <summary>
        /// Seconds, converted with TimeSpan.FromSeconds.
        /// </summary>
        private const int Timeout = 30;
        public static ESClient GetESClient()
        {
            //let _client object singleton
            if (_client != null) return _client;
            var url = Environment.GetEnvironmentVariable("ESURL");
            if (string.IsNullOrWhiteSpace(url))
            {
                throw new Exception("the Environment vairable ESURL is not exist");
            }
            var connectionSettings = new ConnectionSettings(
                                new StaticConnectionPool(url.Split(",",
                                StringSplitOptions.RemoveEmptyEntries).ToList().Select(s => new Uri(s))
                                ),
                                connection: EsServiceLocator.EsConnection).DefaultTypeName("_doc")
                                .ConnectionLimit(MaxConnectionsPerServer)
                                .RequestTimeout(TimeSpan.FromSeconds(Timeout))
                                .SniffOnStartup(true);

            _client = new ESClient(connectionSettings, "OtherIndex", 2, 20);
            return _client;
        }
        public static ESClient GetESDevopsClient()
        {
            //let _client object singleton
            if (_devopsClient != null) return _devopsClient;
            var url = Environment.GetEnvironmentVariable("DEVOPS_ESURL");
            // Unlike ESURL, a missing DEVOPS_ESURL does not throw: the method returns null and
            // re-reads the variable on every later call.
            if (!string.IsNullOrWhiteSpace(url))
            {
                var connectionSettings = new ConnectionSettings(
                    new StaticConnectionPool(url.Split(",",
                        StringSplitOptions.RemoveEmptyEntries).ToList().Select(s => new Uri(s))
                    ),
                    connection: EsServiceLocator.EsConnection).DefaultTypeName("_doc")
                    .ConnectionLimit(MaxConnectionsPerServer)
                    .RequestTimeout(TimeSpan.FromSeconds(Timeout))
                    .SniffOnStartup(true);

                _devopsClient = new ESClient(connectionSettings, "DevopsIndex", 2, 20);
            }
            
            return _devopsClient;
        }
        public static ESClient GetESSearchClient()
        {
            if (_SearchClient != null) return _SearchClient;
            // Uses the same cluster as GetESClient but builds a separate client with its own
            // serializer settings.
            var url = Environment.GetEnvironmentVariable("ESURL");
            if (string.IsNullOrWhiteSpace(url))
            {
                throw new Exception("the Environment vairable ESURL is not exist");
            }
            var connectionSettings = new ConnectionSettings(
                                new StaticConnectionPool(url.Split(",",
                                StringSplitOptions.RemoveEmptyEntries).ToList().Select(s => new Uri(s))
                                ),
                                connection: EsServiceLocator.EsConnection,
                                sourceSerializer: (builtin, setting) => new JsonNetSerializer(
                                    builtin, setting,
                                    () => new JsonSerializerSettings()
                                    {
                                        NullValueHandling = NullValueHandling.Ignore
                                    }
                                )
                                ).DefaultTypeName("_doc")
                                .DefaultFieldNameInferrer(name => name.ToLower())
                                .ConnectionLimit(MaxConnectionsPerServer)
                                .RequestTimeout(TimeSpan.FromSeconds(Timeout))
                                .SniffOnStartup(true);

            _SearchClient = new ESClient(connectionSettings, "SearchIndex", 1, 20);
            return _SearchClient;
        }
    }
}
