/*
 * Starts the union sync background service, then hosts the HTTP API on port 8082 of every
 * interface, with Startup building its pipeline. The unhandled-exception hook is attached first,
 * so failures during start are logged. Any exception that escapes start-up or the blocking host
 * run is logged and ends the process with exit code 2.
 */
using System;
using Microsoft.AspNetCore;
using Microsoft.AspNetCore.Hosting;

using MelvoZa.UnionSync;
using MelvoZa.Package.Log;

using System.Security.Permissions;


namespace MelvoZa.UnionSyncService
{
    /// <summary>
    /// 该类提供了EDoc2.UnionSync服务应用程序的入口函数
    /// </summary>
    public class Program
    {
        private static string monitorPort = "8082";

        /// <summary>
        /// 应用程序的入口函数
        /// </summary>
        /// <param name="args">启动参数</param>
        static void Main(string[] args)
        {
            WebRun(args);
        }

        static void ServiceRun()
        {
        }

        static void WebRun(string[] args)
        {

            AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;
            try
            {
                Console.Title = "MelvoZa.UnionSyncServer";
                MelvoZa.UnionSync.UnionSyncService service = MelvoZa.UnionSync.UnionSyncService.GetService();
                // The service is started before the host because Run blocks until the host shuts
                // down.
                service.Start();
                BuildWebHost(args).Run();
            }
            catch (Exception ex)
            {
                LogManager.Error("UnionSyncServer-", $"Message :{ex.Message},StackTrace:{ex.StackTrace}");
                Environment.Exit(2);
            }
        }

        public static IWebHost BuildWebHost(string[] args)
        {
            return WebHost.CreateDefaultBuilder(args)
                              .UseKestrel(options =>
                              {
                                  // The long cast makes 4 × 1024³ = 4,294,967,296 bytes (4 GiB)
                                  // compute in 64-bit arithmetic, since the result exceeds int's
                                  // maximum of 2,147,483,647.
                                  options.Limits.MaxRequestBodySize = (long)4 * 1024 * 1024 * 1024;
                              })
                              .UseUrls("http://0.0.0.0:" + monitorPort)
                              .UseContentRoot(System.IO.Directory.GetCurrentDirectory())
                              .UseStartup<Startup>()
                              .Build();
        }

        public static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Only Exception objects are logged, at Info level; other thrown objects are ignored.
            if (e.ExceptionObject is Exception ex)
            {
                LogManager.Info("UnhandledException >> " + ex.ToString());
            }
        }
    }
}
