/*
 * Configures the ASP.NET Core host used by Program. ConfigureServices registers MVC, an in-memory
 * session store, an HTML encoder and a cookie policy. Configure builds the request pipeline from
 * error handling through static files and routing to controller endpoints.
 */
namespace MelvoZa.Synchronization
{
    using System;
    using Code_Expand;
    using MelvoZa.SyncComm;
    using MelvoZa.SyncData.Manage;
    using MelvoZa.SyncManager;
    using global::Microsoft.AspNetCore.Builder;
    using global::Microsoft.AspNetCore.Hosting;
    using global::Microsoft.AspNetCore.Http;
    using global::Microsoft.Extensions.Configuration;
    using global::Microsoft.Extensions.DependencyInjection;
    using Newtonsoft.Json.Converters;
    /// <summary>
    /// 启动类
    /// </summary>
    public class Startup
    {
        /// <summary>
        /// initializes a new instance of the <see cref="Startup"/> class.
        /// 构造函数
        /// </summary>
        /// <param name="configuration">config文件</param>
        public Startup(IConfiguration configuration)
        {
            this.Configuration = configuration;
        }

        /// <summary>
        /// config
        /// </summary>
        public IConfiguration Configuration { get; }

        /// <summary>
        /// This method gets called by the runtime. Use this method to add services to the container.
        /// </summary>
        /// <param name="services">serviceCollection</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "CA2000:丢失范围之前释放对象", Justification = "<Pending>")]
        public void ConfigureServices(IServiceCollection services)
        {
            services.AddSingleton<IHttpContextAccessor, HttpContextAccessor>();
            services.AddSingleton(this.Configuration);
            // Session state needs a distributed cache, and the in-memory one keeps it per process
            // and loses it on restart.
            services.AddDistributedMemoryCache();
            // An encoder allowing all Unicode ranges lets views write Chinese text as is instead
            // of as numeric character references.
            services.AddSingleton(System.Text.Encodings.Web.HtmlEncoder.Create(System.Text.Unicode.UnicodeRanges.All));
            services.AddSession();
            services.AddHttpContextAccessor();
            services.AddMvc();
            services.AddTransient<IHttpContextAccessor, HttpContextAccessor>();
            services.Configure<CookiePolicyOptions>(options =>
            {
                // With consent checks off, cookies such as token and syncwarning written by
                // WebUtility are sent without any consent step.
                options.CheckConsentNeeded = context => false;
                options.MinimumSameSitePolicy = SameSiteMode.None ;
            });

            services.AddMvc().SetCompatibilityVersion(Microsoft.AspNetCore.Mvc.CompatibilityVersion.Version_3_0);
        }

        /// <summary>
        /// 请注意,这里使用此方法来配置HTTP请求管道。
        /// </summary>
        /// <param name="app">applicationoBuilder</param>
        /// <param name="env">hostingEnvironment</param>
        public void Configure(IApplicationBuilder app, IHostingEnvironment env)
        {
            if (env.IsDevelopment())
            {
                app.UseDeveloperExceptionPage();
            }
            else
            {
                // Outside Development, unhandled exceptions re-execute /Home/Error, which
                // HomeController.Error renders without caching.
                app.UseExceptionHandler("/Home/Error");
                app.UseHsts();
            }

            app.UseStaticHttpContext();

            app.UseStaticFiles();

            // Routing must come before UseEndpoints, and the cookie policy placed between them
            // applies to responses from the endpoints.
            app.UseRouting();

            app.UseCookiePolicy();
            app.UseEndpoints(endpoints =>
            {
                // Missing segments default to Home and Index, so the site root is served by
                // HomeController.Index.
                endpoints.MapControllerRoute(
                    name: "default",
                    pattern: "{controller=Home}/{action=Index}/{id?}");
            });
        }
    }
}
