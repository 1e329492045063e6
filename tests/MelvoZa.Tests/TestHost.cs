/*
 * Provides the shared test helpers: a polling wait that fails the test at a deadline, and a
 * launcher for the DocServer build that sits beside the test build. StartDocServer uses WaitUntil
 * to block until the started server answers over HTTP.
 */
using System.Diagnostics;
using Xunit;

namespace MelvoZa.Tests
{
    /// <summary>What the program tests share: waiting for a condition and starting the DocServer stand-in.</summary>
    public static class TestHost
    {
        /// <summary>
        /// GetStringAsync throws on a non-success status or after this 30-second timeout, so the
        /// probe treats a slow or failing server the same as one that is not up yet.
        /// </summary>
        private static readonly HttpClient Probe = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        /// <summary>
        /// Checks the condition at least once, then polls it every 250 ms. Once the deadline has
        /// passed, Assert.True fails the test with the message.
        /// </summary>
        public static void WaitUntil(Func<bool> condition, string message, int seconds = 60)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, message);
                Thread.Sleep(250);
            }
        }

        /// <summary>Starts stubs/DocServer (as built beside the tests) with the arguments and waits until probe/api/values answers.</summary>
        public static Process StartDocServer(string probe, params string[] args)
        {
            var bin = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/'));
            var root = bin.Parent.Parent.Parent.Parent.Parent.FullName;
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
            start.ArgumentList.Add(Path.Combine(root, "stubs", "DocServer", "bin", bin.Parent.Name, bin.Name, "DocServer.dll"));
            foreach (var arg in args.Append("--Logging:LogLevel:Default=Warning")) start.ArgumentList.Add(arg);
            var process = Process.Start(start);
            // Both redirected streams are read and discarded, so the child does not stall on a
            // full output pipe.
            process.OutputDataReceived += (s, e) => { };
            process.ErrorDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            WaitUntil(() =>
            {
                try { return Probe.GetStringAsync(probe + "/api/values").Result != null; } catch { return false; }
            }, "DocServer did not start on " + probe);
            return process;
        }
    }
}
