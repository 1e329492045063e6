/*
 * Front controller of the web UI. Index routes visitors by whether they carry a token, and About,
 * Contact and Privacy render their views. Error renders the page used by the exception handler set
 * up in Startup.
 */
namespace MelvoZa.Synchronization.Controllers
{
    using System;
    using System.Diagnostics;

    using MelvoZa.Synchronization.Models;
    using global::Microsoft.AspNetCore.Mvc;

    /// <summary>
    /// 首页
    /// </summary>
    public class HomeController : Controller
    {
        /// <summary>
        /// 首页
        /// </summary>
        /// <returns>IActionResult</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1822:将成员标记为 static", Justification = "<Pending>")]
        public IActionResult Index()
        {
            // CurrentToken yields an empty string when the token cookie is absent, so a visitor
            // without it is sent to a page on another host.
            if (string.IsNullOrEmpty(WebUtility.CurrentToken))
            {
                return Redirect("http://docserver.example:6260/index.html");
            }

            return Redirect("./orgsync/index.html");
        }

        public IActionResult About()
        {
            ViewData["Message"] = "Your application description page.";

            return View();
        }

        public IActionResult Contact()
        {
            ViewData["Message"] = "Your contact page.";

            return View();
        }

        public IActionResult Privacy()
        {
            return View();
        }

        /// <summary>
        /// Caching is turned off, so each error response carries its own request id.
        /// </summary>
        [ResponseCache(Duration = 0, Location = ResponseCacheLocation.None, NoStore = true)]
        public IActionResult Error()
        {
            // 输出到错误页面上
            return View(new ErrorViewModel { RequestId = Activity.Current?.Id ?? HttpContext.TraceIdentifier });
        }
    }
}
