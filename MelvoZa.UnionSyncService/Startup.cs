/*
 * Configures the web host's services and request pipeline: Newtonsoft JSON with property names
 * kept as declared, session on an in-memory distributed cache, permissive CORS, a health check and
 * conventional controller routing. Outside development, errors become a small HTML page naming the
 * request path and status code.
 */
using Code_Expand;
using MelvoZa.Package.Log;

using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Text.Encodings.Web;
using System.Text.Unicode;
using System.Threading.Tasks;

namespace MelvoZa.UnionSyncService
{
    public class Startup
    {
        public Startup(IConfiguration configuration)
        {
            Configuration = configuration;
        }

        public IConfiguration Configuration { get; }

        public void ConfigureServices(IServiceCollection services)
        {
            services.AddSingleton<IHttpContextAccessor, HttpContextAccessor>();
            services.AddSingleton<IConfiguration>(Configuration);
            services.AddDistributedMemoryCache();
            services.AddSingleton(HtmlEncoder.Create(UnicodeRanges.All));
            services.AddSession();
            services.AddHttpContextAccessor();
            // With several registrations for IHttpContextAccessor, resolving a single instance
            // uses the last one, which is this transient registration.
            services.AddTransient<IHttpContextAccessor, HttpContextAccessor>();

            services.AddCors();

            services.AddMvc().AddNewtonsoftJson(options =>
            {
                options.SerializerSettings.ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Ignore;//忽略循环引用
                // This keeps Result serialized as nResult and data rather than camel-cased.
                options.SerializerSettings.ContractResolver = new DefaultContractResolver();//保持属性名原样
                options.SerializerSettings.DateFormatString = "yyyy-MM-dd HH:mm:ss";
            });

            services.AddHealthChecks();
        }

        // This method gets called by the runtime. Use this method to configure the HTTP request pipeline.
        public void Configure(IApplicationBuilder app, IHostingEnvironment env)
        {
            // Only in the development environment are full exception details shown to the caller.
            if (env.IsDevelopment())
            {
                app.UseDeveloperExceptionPage();
            }
            else
            {
                app.UseExceptionHandler(builder =>
                {
                    builder.Run(async context =>
                    {
                        string result = $"<html><head><meta charset='utf-8'><head><body>" + $"发生了错误，路径{context.Request.Path},错误码：{context.Response.StatusCode}" + $"</body></html>";

                        await context.Response.WriteAsync(result);
                        await Task.CompletedTask;
                    });
                });
            }

            // Requests to /healthcheck are answered here, ahead of static files and routing.
            app.UseHealthChecks("/healthcheck");
            app.UseStaticHttpContext();
            app.UseStaticFiles();
            app.UseRouting();

            // CORS sits between UseRouting and UseEndpoints so it applies to the matched endpoint,
            // and it accepts any origin, header and method.
            app.UseCors(builder => //解决跨域问题
            {
                builder.AllowAnyHeader();
                builder.AllowAnyMethod();
                builder.AllowAnyOrigin();
            });

            app.UseEndpoints(endpoints =>
            {
                // A POST to /UnionSync/OperationSend selects UnionSyncController.OperationSend,
                // and an empty path falls back to Default/Index.
                endpoints.MapControllerRoute(
                   name: "default",
                   pattern: "{controller=Default}/{action=Index}/{id?}");
            });
        }
    }
}
