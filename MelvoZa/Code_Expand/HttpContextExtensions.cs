/*
 * Exposes the current request's HttpContext through a static property and adds a helper that reads
 * a request value from the query string or form. The value comes from the IHttpContextAccessor
 * registered with dependency injection. UseStaticHttpContext must run during app setup before
 * Current is read; until then Current is null.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using System;

namespace Code_Expand
{
    public static class HttpContext
    {
        private static IHttpContextAccessor _contextAccessor;

        /// <summary>
        /// Null before Configure has run, or when the accessor has no request in flight.
        /// </summary>
        public static Microsoft.AspNetCore.Http.HttpContext Current => _contextAccessor?.HttpContext;
        internal static void Configure(IHttpContextAccessor contextAccessor)
        {
            _contextAccessor = contextAccessor;
        }

    }

    public static class StaticHttpContextExtensions
    {
        public static IApplicationBuilder UseStaticHttpContext(this IApplicationBuilder app)
        {
            // GetRequiredService throws if IHttpContextAccessor was not registered, so setup fails
            // early instead of Current staying null.
            var httpContextAccessor = app.ApplicationServices.GetRequiredService<IHttpContextAccessor>();
            HttpContext.Configure(httpContextAccessor);
            return app;
        }
    }

    public static class HttpRequestExtensions
    {
        /// <summary>
        /// Methods other than GET and POST fall through and return null.
        /// </summary>
        public static string GetValue(this HttpRequest request, string key)
        {
            string val = null;
            if (request.Method.Equals("GET", StringComparison.OrdinalIgnoreCase))
            {
                // A missing key converts to null; a key given several times comes back as its
                // values joined by commas.
                val = request.Query[key];
            }
            else if (request.Method.Equals("POST", StringComparison.OrdinalIgnoreCase))
            {
                // Reading Form throws when the body is not form content; the empty catch lets the
                // query-string fallback below handle that case.
                try
                {
                    if (request.Form != null)
                    {
                        val = request.Form[key];
                    }
                }
                catch { }

                // A POST whose key is only in the query string still gets a value, and a blank
                // form value is replaced by the query value.
                if (string.IsNullOrWhiteSpace(val) && request.Query != null)
                {
                    val = request.Query[key];
                }
            }
            return val;
        }
    }
}
