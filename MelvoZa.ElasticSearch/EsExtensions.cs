/*
 * Wires the custom connection into ASP.NET Core dependency injection. AddEsHttpConnection
 * registers a named "es" HttpClient whose handlers are recycled every 10 seconds, and
 * EsHttpConnection as a transient IConnection. UseEsLocator must run after the container is built
 * so EsServiceLocator can resolve connections. GetEsConnection throws if IConnection was never
 * registered.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Nest;
using System;
using System.Net.Http;

namespace MelvoZa.ElasticSearch
{
    public static class EsExtensions
    {
        public const string HttpClientName = "es";

        public static void AddEsHttpConnection(this IServiceCollection services)
        {
            services
                .AddHttpClient(HttpClientName)
                .SetHandlerLifetime(TimeSpan.FromSeconds(10));

            services.AddTransient<Elasticsearch.Net.IConnection, EsHttpConnection>();
        }

        public static HttpClient GetEsHttpClient(this IHttpClientFactory factory)
        {
            return factory.CreateClient(HttpClientName);
        }

        public static void UseEsLocator(this IApplicationBuilder app)
        {
            EsServiceLocator.Instance = app.ApplicationServices;
        }

        public static Elasticsearch.Net.IConnection GetEsConnection(this IServiceProvider provider)
        {
            return provider.GetRequiredService<Elasticsearch.Net.IConnection>();
        }
    }
}
