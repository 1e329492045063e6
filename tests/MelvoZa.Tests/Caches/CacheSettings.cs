using System.Runtime.CompilerServices;

namespace MelvoZa.Tests.Caches;

/// <summary>
/// The cache settings are read once per process (CACHEMODULE by PriroRo2CacheManager, the Redis
/// host by CSRedisClientHelper), so the tests set them before any test runs: Redis on this
/// machine, started by run-tests.sh. Values already in the environment are kept.
/// </summary>
static class CacheSettings
{
    public const string RedisHost = "127.0.0.1";
    public const string RedisPort = "6379";

    [ModuleInitializer]
    internal static void Apply()
    {
        SetDefault("RedisHostName", RedisHost);
        SetDefault("RedisPort", RedisPort);
        SetDefault("CACHEMODULE", "redis");
    }

    static void SetDefault(string name, string value)
    {
        if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable(name)))
        {
            Environment.SetEnvironmentVariable(name, value);
        }
    }
}
