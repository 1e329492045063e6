using System.Runtime.CompilerServices;
using MelvoZa.Data;
using MelvoZa.Package.Cache;
using MelvoZa.Data.DataProviders;
using MelvoZa.LogAnalysis;
using Xunit;

namespace MelvoZa.Tests.Data
{
    /// <summary>
    /// Turns the log analysis rule on before anything in the test process reads it: the switch and
    /// the shortest duration live in the cache "logSwitchCacheManager", which the rule reads when
    /// it is first used and then once a minute.
    /// </summary>
    internal static class LogAnalysisSwitch
    {
        public const int SlowCallMilliseconds = 300;

        [ModuleInitializer]
        internal static void TurnOn()
        {
            var cache = new PriroRo2CacheManager(new CacheConfig { CacheName = "logSwitchCacheManager", IsLocalCache = true });
            cache.Add("SwitchEnableName", "true");
            cache.Add("SwitchTimer", SlowCallMilliseconds.ToString());
        }
    }

    public sealed class LogAnalysisDatabase : NewDatabase
    {
        public LogAnalysisDatabase() : base("melvoza_test_loganalysis") { }
    }

    /// <summary>
    /// The log analysis with the shipped priroro2LogAnalysis.config: the rule decides which AccessBase calls are
    /// written to the analysis log.
    /// </summary>
    [Collection(MariaDb.Name)]
    public class LogAnalysisTests : IClassFixture<LogAnalysisDatabase>
    {
        public LogAnalysisTests(LogAnalysisDatabase database)
        {
            MariaDb.UseDatabase(database.Database);
        }

        [Fact]
        public void SlowCallIsWrittenToTheAnalysisLogAndAQuickOneIsNot()
        {
            var logs = DataProviderManager.Instance.SyncLogDataProvider;
            Assert.NotNull(DataAccessor.SessionFactory);
            var marker = Guid.NewGuid().ToString("N");

            logs.ExecuteSqlCommand("SELECT 'quick-" + marker + "'");
            logs.ExecuteSqlCommand("SELECT SLEEP(" + (LogAnalysisSwitch.SlowCallMilliseconds * 2 / 1000.0).ToString(System.Globalization.CultureInfo.InvariantCulture) + "), 'slow-" + marker + "'");

            var log = ReadAnalysisLog();
            Assert.Contains("ExecuteSqlCommand.SyncLogModel SELECT SLEEP", log);
            Assert.Contains("slow-" + marker, log);
            Assert.DoesNotContain("quick-" + marker, log);
        }

        private static string ReadAnalysisLog()
        {
            var path = Path.Combine(AppContext.BaseDirectory, "logs", "priroro2LogAnalysis.log");
            using var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            return new StreamReader(stream).ReadToEnd();
        }
    }

    /// <summary>
    /// The rule's module mask: each module is its own bit, so a rule for some modules passes those
    /// and no other.
    /// </summary>
    public class LogRuleModuleMaskTests
    {
        private static bool Passes(PatternInterceptModuleEnum mask, PatternInterceptModuleEnum module)
        {
            var rules = new LogRuleManager(Path.Combine(AppContext.BaseDirectory, "priroro2LogAnalysis.config"));
            rules.LogRuleInfo.PatternInterceptModule = (int)mask;
            return rules.CheckRule(new LogAnalysisMessageModel { InterceptModuleId = module, MethodName = "Get" });
        }

        [Fact]
        public void CoreApiIsNeitherWebApiNorClientEvents()
        {
            Assert.True(Passes(PatternInterceptModuleEnum.CoreAPI, PatternInterceptModuleEnum.CoreAPI));
            Assert.False(Passes(PatternInterceptModuleEnum.CoreAPI, PatternInterceptModuleEnum.WebAPI));
            Assert.False(Passes(PatternInterceptModuleEnum.CoreAPI, PatternInterceptModuleEnum.ProcessClientEvents));
            Assert.False(Passes(PatternInterceptModuleEnum.WebAPI | PatternInterceptModuleEnum.ProcessClientEvents, PatternInterceptModuleEnum.CoreAPI));
        }
    }
}
