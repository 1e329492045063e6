/*
 * Keeps the application's IHttpClientFactory in a static property so code outside dependency
 * injection can reach it. UseHttpClientLocator must run at startup, or the property stays null.
 */
using System.Net.Http;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;

namespace MelvoZa.Common.HttpRequest
{
    public static class HttpClientUtility
    {
        public static IHttpClientFactory HttpClientFactory { get; set; }

        public static void UseHttpClientLocator(
            this IApplicationBuilder app)
        {
            HttpClientFactory = app.ApplicationServices.GetRequiredService<
                IHttpClientFactory>();
        }


    }
}
