/*
 * Starts the sync host in a fixed order. It first blocks until the master service answers. It then
 * builds the shared DocumentManagement and starts the organization sync server on it. Only then
 * does it run the web host on port 8989 on all interfaces. WebUtility's data accessors read the
 * instance stored here, so requests are only served after it is set.
 */
namespace MelvoZa.Synchronization
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Threading;
    using MelvoZa;
    using MelvoZa.Package.Log;
    using MelvoZa.SyncComm;
    using MelvoZa.SyncServer;
    using Microsoft.AspNetCore;
    using Microsoft.AspNetCore.Hosting;
    /// <summary>
    /// 程序入口
    /// </summary>
    public class Program
    {
        /// <summary>
        /// 主函数
        /// </summary>
        /// <param name="args">参数</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1822:将成员标记为 static", Justification = "<Pending>")]
        public static void Main(string[] args)
        {
            // Returns only once the master service gives a usable reply, and until then Main goes
            // no further.
            PriroroStatus();
            CreateService();
            CreateWebHostBuilder(args).Build().Run();
        }

        /// <summary>
        /// 创建服务
        /// </summary>
        public static void CreateService()
        {
            try
            {
                var documentManage = new SyncManager.DocumentManagement();
                WebUtility._document = documentManage;
                var config = documentManage.SyncConfigData.Select();

                SyncOrgServer syncOrg = new SyncOrgServer(documentManage);
                syncOrg.Strart();
            }
            catch (Exception ex)
            {
                LogManager.Error("CreateServiceError:", "msg:" + ex?.ToString());
                Thread.Sleep(10000);
                // Any exception while building or starting is logged, followed by a 10 second
                // pause and a fresh attempt, with no retry limit.
                CreateService();
            }
        }

        private static void PriroroStatus()
        {
            string url = ConfigManager.PriroroUrl;
            while (true)
            {
                try
                {
                    DateTime now = DateTime.Now;
                    // The query value is string concatenation, not a sum: at minute 5, second 7 it
                    // becomes "t=57", so consecutive polls usually use different URLs.
                    string requestUrl = url + "api/values?t=" + now.Minute + now.Second;
                    IDictionary<string, string> p = new Dictionary<string, string>() { };//构造Post函数参数
                    string priroroResult = HttpRequestHelper.sendPost(requestUrl, p, "get");//调用post函数
                    if (string.IsNullOrWhiteSpace(priroroResult))
                    {
                        Thread.Sleep(10000);
                        Console.WriteLine("Waiting for master service");
                        continue;
                    }

                    // A reply containing this error text from the request helper counts as no
                    // reply.
                    if (priroroResult.IndexOf("GET请求出错") > -1)
                    {
                        Thread.Sleep(10000);
                        Console.WriteLine("Waiting for master service");
                        continue;
                    }
                }
                catch (Exception)
                {
                    // Exceptions wait 30 seconds instead of 10 before the next poll.
                    Thread.Sleep(30000);
                    continue;
                }

                break;
            }
        }

        /// <summary>
        /// 创建网页Host
        /// </summary>
        /// <param name="args">args</param>
        /// <returns>IWebHostBuilder</returns>
        public static IWebHostBuilder CreateWebHostBuilder(string[] args) =>
            WebHost.CreateDefaultBuilder(args)
                .UseUrls("http://0.0.0.0:8989")
                .UseStartup<Startup>();
    }
}
