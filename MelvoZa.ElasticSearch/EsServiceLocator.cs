/*
 * Gives static access to the app's root service provider, set by UseEsLocator. EsConnection is
 * null until then and resolves a new transient connection on each read.
 */
using Elasticsearch.Net;
using System;

namespace MelvoZa.ElasticSearch
{
    public static class EsServiceLocator
    {
        public static IServiceProvider Instance { get; set; }

        public static IConnection EsConnection
        {
            get
            {
                if (Instance == null)
                    return null;

                return Instance.GetEsConnection();
            }
        }
    }
}
